/*
 * Groups an object with callbacks that each take an object and return an int: the current amount,
 * the lower limit and the upper limit. The current-amount callback returns 0 until it is replaced,
 * while both limit callbacks stay null until assigned and must be set before they are invoked.
 */
using UnityEngine;
using System;

public class AdjustUnit
{
    // pass the unit object to the three functions defined below
    public object unitObject;

    /// <summary>
    /// 当前数值
    /// </summary>
    public System.Func<object, int> getCurrentAmount = delegate(object obj){ return 0; };
    /// <summary>
    /// 下限
    /// </summary>
    public System.Func<object, int> getLowerLimit;
    /// <summary>
    /// 上限
    /// </summary>
    public System.Func<object, int> getUpperLimit;

    /// <summary>
    /// This parameter means the number of transform unit is increase or decrease whenever your adjust number is increase or decrease.
    /// </summary>
    public int rate = 1;

    public AdjustUnit() { }

    // call TransformInternal function would invoke this object's 2 function
    public AdjustUnit(
        Func<object, int> _getCurrentAmountFun,
        Func<object, int> _getLowerLimitFun,
        Func<object, int> _getUpperLimitFun,
        int _rate
    )
    {
        getCurrentAmount = _getCurrentAmountFun;
        getLowerLimit = _getLowerLimitFun;
        getUpperLimit = _getUpperLimitFun;
        rate = _rate;
        unitObject = null;
    }

    // you should add some reference to get current amount from a unit object when you pass this form to init an AdjustUnit
    public AdjustUnit(
        Func<object, int> _getCurrentAmountFun,
        Func<object, int> _getLowerLimitFun,
        Func<object, int> _getUpperLimitFun,
        int _rate,
        object _unitObject
    )
    {
        getCurrentAmount = _getCurrentAmountFun;
        getLowerLimit = _getLowerLimitFun;
        getUpperLimit = _getUpperLimitFun;
        rate = _rate;
        unitObject = _unitObject;
    }
}
