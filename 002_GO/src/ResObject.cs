/*
 * Base for countable items such as props. Each value sits in a public field behind a virtual
 * property, so subclasses like Prop can add notification or stronger typing. The base Count setter
 * only stores the value and raises nothing; raising Event_CountChanged and the propCount callback
 * is left to overriding setters, as in Prop.
 */
using UnityEngine;
using System;

/// <summary>
/// 资源（道具、装备、碎片）对象.
/// 要求：
///     1、所有资源物品都需要存储在 ResObject 中.
///     2、GameSystem 中需要针对每种资源保存容器变量.
/// 后来被修改为基类接口类
/// </summary>
public class ResObject : IResrouce
{
    /// <summary>
    /// 物品名称
    /// </summary>
    public string nameText;

    public string descriptionText;

    public string spriteNameText;

    /// <summary>
    /// Called with the new count by overriding setters; it is null until someone subscribes.
    /// </summary>
    public System.Action<int> propCount;

    public ItemType itemType;

    /// <summary>
    /// A virtual auto-property, so a subclass may replace its storage; it starts as null.
    /// </summary>
    public virtual Action<IResrouce> Event_CountChanged { get; set; }

    public int id;

    public int count;

    public int quality;

    public virtual int Count
    {
        set
        {
            count = value;
        }

        get
        {
            return count;
        }
    }
    /// <summary>
    /// 设置品质即配置文件中的型号，Item-type 是道具类型
    /// </summary>
    public virtual int Quality
    {
        set
        {
            quality = value;
        }

        get
        {
            return quality;
        }
    }

    public virtual string NameText
    {
        set
        {
            nameText = value;
        }

        get
        {
            return nameText;
        }
    }

    public virtual string DescriptionText
    {
        set
        {
            descriptionText = value;
        }

        get
        {
            return descriptionText;
        }
    }

    public virtual string SpriteNameText
    {
        set
        {
            spriteNameText = value;
        }

        get
        {
            return spriteNameText;
        }
    }

    public virtual ItemType Type
    {
        set
        {
            itemType = value;
        }

        get
        {
            return itemType;
        }
    }

    /// <summary>
    /// Prop hides this with a PropId-typed Id whose setter also writes this int.
    /// </summary>
    public virtual int Id
    {
        get
        {
            return id;
        }

        set
        {
            id = value;
        }
    }
}
