/*
 * Groups an object with callbacks that each take an object and return an int: the current amount,
 * the lower limit and the upper limit. The current-amount callback returns 0 until it is replaced,
 * while both limit callbacks stay null until assigned and must be set before they are invoked.
 */
using UnityEngine;
using System;

public class AdjustUnit
{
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

    public int rate = 1;
}
