/*
 * Contract for configuration data types: each carries a name, default, format, nullability flag
 * and CB_EnumType code, checks string values with IsValid, and exposes a null value and its
 * matching .NET type.
 */
using System;

namespace ManagedFramework.Sys.DataTypes
{
    public enum CB_EnumType
    {
        /// <summary>
        /// Numbered without gaps from 0 to 18, so a raw code can be range-checked against these
        /// bounds.
        /// </summary>
        Bool = 0,
        Short = 1,
        Int = 2,
        Long = 3,
        Float = 4,
        Double = 5,
        Decimal = 6,
        String = 7,
        Enum = 8,
        DateTime = 9,
        Date = 10,
        Time = 11,
        Weight = 12,
        Image = 13,
        Link = 14,
        RemoteService = 15,
        LocalService = 16,
        List = 17,
        Password = 18,
    }

    /// <summary>
    /// Interfaccia di un tipo di dato di configurazione.
    /// </summary>
    public interface IType
    {
        string Name
        {
            get;
            set;
        }

        string Default
        {
            get;
            set;
        }

        string Format
        {
            get;
            set;
        }

        bool Nullable
        {
            get;
            set;
        }

        CB_EnumType EnumCode
        {
            get;
            set;
        }

        bool IsValid(string val);

        object NullValue
        {
            get;
        }

        System.Type NativeType
        {
            get;
        }
    }
}
