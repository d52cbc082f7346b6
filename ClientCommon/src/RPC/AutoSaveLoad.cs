/*
 * Builds and caches a per-type description of which properties get saved and loaded automatically.
 * It finds them by reflection over a type's public and non-public instance properties. Properties
 * marked FieldDontAutoSaveLoadAttribute go to an extra list. All others become managed fields,
 * carrying a level and a single-save ignore flag read from their attributes, and are sorted by
 * property name. A single shared manager builds each type's description once and returns the
 * cached copy on later requests.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Reflection;

namespace RPC
{
/*
 *  需要存盘的类 必须继承自IAutoSerializeable
 *  用成员函数 get,set 代替成员字段 将是保存的基本单位
 * **/
public class IAutoSLField : IComparable
{
    public PropertyInfo Property; // 属性信息
    public int Level; // 属性等级 topLevel 这个属性 就是 只有全层保存的情况下才能存盘这个属性 比如selectSoldier变量 我们只希望创建存盘数据时存储 实时存盘无需这个属性 levelSave 依次保存
    public bool IgnoreWhenSingle; // 单独保存一个指针属性的时候是否忽略这个属性唯一存储的一个属性

    public IAutoSLField()
	{
        Level = 0;
        IgnoreWhenSingle = false;
	}

	/// <summary>
	/// Orders fields by property name with string comparison, which is what Fields.Sort relies on;
	/// an argument that is not an IAutoSLField ends in a newly thrown exception.
	/// </summary>
	public int CompareTo(Object obj)
	{
        try
        {
		    IAutoSLField objField = (IAutoSLField) obj;
	        return Property.Name.CompareTo(objField.Property.Name);
        }
        catch (Exception e)
        {
            throw new Exception("比较异常", e.InnerException);
        }
	}
} 

/// <summary>
/// 类属性管理器
/// IAutoSerializeable类只管理序列化的字段对于非IAutoSerializeable类型字段不需要管理
/// </summary>
public class IAutoSLClassDesc
{
    public List<IAutoSLField> Fields = new List<IAutoSLField>();

    /// <summary>
    /// 无需管理的属性信息
    /// </summary>
    public List<IAutoSLField> ExtraFields = new List<IAutoSLField>();

    /// <summary>
    /// The manager calls this once per type; after the loop, Fields ends up in name order, so
    /// properties "Age" and "Name" always sort with "Age" first, whatever order reflection returned
    /// them in.
    /// </summary>
    public void CreateDesc(Type klassType)
    {
        const BindingFlags bindingFlags = BindingFlags.Instance |
                                            BindingFlags.Public |
                                            BindingFlags.NonPublic;

        // Reflect over each property:
        PropertyInfo[] propertys = klassType.GetProperties(bindingFlags);

        Fields.Clear();

        foreach (PropertyInfo property in propertys)
        {
            // 不需要针对 FieldDontAutoSaveLoadAttribute 进行处理 因为默认行为不需要管理
            // 需要管理 额外的属性
            Object[] attrs = property.GetCustomAttributes(typeof(FieldDontAutoSaveLoadAttribute), true);
            if (attrs.Length != 0)
            {
                IAutoSLField item = new IAutoSLField();
                item.Property = property;
                // Excluded properties are still recorded, flagged to be skipped when saving a
                // single property.
                item.IgnoreWhenSingle = true;
                ExtraFields.Add(item);
            }
            else
            {
                IAutoSLField item = new IAutoSLField();
                item.Property = property;

                // Level stays 0 unless this attribute supplies one; only the first matching
                // attribute instance is read.
                attrs = property.GetCustomAttributes(typeof(FieldAutoSaveLoadAttribute), true);
                if (attrs.Length != 0)
                {
                    FieldAutoSaveLoadAttribute autoSaveLoadAttr = (FieldAutoSaveLoadAttribute)(attrs[0]);
                    if (null != autoSaveLoadAttr)
                    {
                        item.Level = autoSaveLoadAttr.Level;
                    }
                }

                attrs = property.GetCustomAttributes(typeof(FieldDontAutoSingleSaveLoadAttribute), true);
                if (attrs != null && attrs.Length > 0)
                {
                    item.IgnoreWhenSingle = true;
                }

                Fields.Add(item);
            }
        }

        // 根据名称排序
        Fields.Sort();
    }
}

/// <summary>
/// 类属性管理器
/// </summary>
public class IAutoSLClassDescManager
{
    public static IAutoSLClassDescManager Instance
    {
        get
        {
            return smInstance;
        }
    }

    /// <summary>
    /// Holding the lock across both lookup and creation means two threads asking for the same new
    /// type cannot both build and add it, which would make Dictionary.Add throw.
    /// </summary>
    public IAutoSLClassDesc GetClassDesc(Type klassType)
    {
        lock (this)
        {
            IAutoSLClassDesc klass;
            if (mKlasses.TryGetValue(klassType, out klass))
            {
                return klass;
            }
            else
            {
                klass = new IAutoSLClassDesc();
                klass.CreateDesc(klassType);
                mKlasses.Add(klassType, klass);
                return klass;
            }
        }
    }

    #region Data
    
    /// <summary>
    /// Created eagerly when the class is first used, so Instance never returns null.
    /// </summary>
    private static IAutoSLClassDescManager smInstance = new IAutoSLClassDescManager();
    private Dictionary<Type, IAutoSLClassDesc> mKlasses = new Dictionary<Type, IAutoSLClassDesc>();
    
    #endregion
}
}
