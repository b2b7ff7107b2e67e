/*
 * A string-backed data type named Time with native type String, format "T" and no default value;
 * its nullable flag and null value take the inherited defaults.
 */
using System;

namespace ManagedFramework.Sys.DataTypes
{
    public class TimeType : StringType
    {
        public TimeType()
        {
            Format_Def = "T";
            DefaultValue_Def = null;

            name = "Time";
            EnumCode = CB_EnumType.Time;
            format = Format_Def;
            nullable = Nullable_Def;
            defaultValue = DefaultValue_Def;
            nullValue = NullValue_Def;
            pNativeType = typeof(System.String);
        }
    }
}
