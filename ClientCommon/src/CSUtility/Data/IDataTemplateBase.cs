/*
 * Copyable data templates keyed by a numeric-style Id (comparable, formattable, convertible), with
 * a name, a version and a dirty flag. EKeyType marks whether keys may repeat.
 */
using System;

namespace CSUtility.Data
{
    public enum EKeyType
    {
        CanRepetition,
        NoCanRepetition,
    }

    public interface IDataTemplateBase<ID_T> : CSUtility.Support.ICopyable
        where ID_T : IComparable, IFormattable, IConvertible, IComparable<ID_T>, IEquatable<ID_T>
    {
        ID_T Id { get; set; }
        string Name { get; set; }
        uint Version { get; set; }
        bool IsDirty { get; set; }
    }
}
