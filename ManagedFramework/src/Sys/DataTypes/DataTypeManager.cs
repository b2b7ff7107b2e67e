/*
 * Maps configuration type names to CommonType subclasses and back. CreateData builds a new
 * instance for a known name, and GetType turns an instance back into a name through a chain of is
 * tests. The two directions are not exact inverses: several names share a class, and some classes
 * have no test in GetType.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.Sys.DataTypes
{
    /// <summary>
    /// Static and stateless; each CreateData call returns a fresh object, so changing one instance
    /// does not affect another.
    /// </summary>
    public static class DataTypeManager
    {

        public const string _bool = "Bool";
        public const string _string = "String";
        public const string _short = "Short";
        public const string _int = "Int";
        public const string _identityInt = "IdentityInt";
        public const string _long = "Long";
        public const string _identityLong = "IdentityLong";
        public const string _float = "Float";
        public const string _double = "Double";
        public const string _decimal = "Decimal";
        public const string _weight = "Weight";
        public const string _currency = "Currency";
        public const string _weightUM = "WeightUM";
        public const string _currencyUM = "CurrencyUM";
        public const string _enum = "Enum";
        public const string _dateTime = "DateTime";
        public const string _date = "Date";
        public const string _time = "Time";
        public const string _image = "Image";
        public const string _link = "Link";
        public const string _remoteService = "RemoteService";
        public const string _localService = "LocalService";
        public const string _list = "List";
        public const string _password = "Password";

        /// <summary>
        /// returns new instance of CommonType type given by string
        /// </summary>
        /// <param name="type">string with name of the requested type</param>
        /// <returns>a new instance of requested type</returns>
        public static CommonType CreateData(string type)
        {
            // Switch cases compare strings case-sensitively, so "bool" is unknown and yields null.
            CommonType data = null;
            if (type != null && type != "")
            {
                switch (type)
                {
                    case _bool:
                        data = new BoolType();
                        break;
                    case _string:
                        data = new StringType();
                        break;
                    case _short:
                        data = new ShortType();
                        break;
                    case _int:
                        data = new IntType();
                        break;
                    // The identity variants use the same class as Int and Long, told apart by the
                    // constructor flag that GetType later reads through IsIdentity.
                    case _identityInt:
                        data = new IntType(true);
                        break;
                    case _long:
                        data = new LongType();
                        break;
                    case _identityLong:
                        data = new LongType(true);
                        break;
                    case _float:
                        data = new FloatType();
                        break;
                    case _double:
                        data = new DoubleType();
                        break;
                    case _decimal:
                        data = new DecimalType();
                        break;
                    // Weight and WeightUM both create WeightUMType, and Currency and CurrencyUM
                    // both create CurrencyUMType.
                    case _weight:
                        data = new WeightUMType();
                        break;
                    case _currency:
                        data = new CurrencyUMType();
                        break;
                    case _weightUM:
                        data = new WeightUMType();
                        break;
                    case _currencyUM:
                        data = new CurrencyUMType();
                        break;
                    case _enum:
                        data = new EnumType();
                        break;
                    case _dateTime:
                        data = new DateTimeType();
                        break;
                    case _date:
                        data = new DateType();
                        break;
                    case _time:
                        data = new TimeType();
                        break;
					case _image:
						data = new ImageType();
						break;
					case _link:
						data = new LinkType();
						break;
                    case _remoteService:
                        data = new RemoteServiceType();
                        break;
                    case _localService:
                        data = new LocalServiceType();
                        break;
                    case _list:
                        data = new ListType();
                        break;
                    case _password:
                        data = new PasswordType();
                        break;
                    // Unknown names fall through, and the method returns null, which callers must
                    // check for.
                    default:
                        break;
                }
            }
            return data;
        }

        /// <summary>
        /// returns the type name of the given CommonType instance
        /// </summary>
        /// <param name="type">instance of the type</param>
        /// <returns>name of the type</returns>
        public static string GetType(CommonType type)
        {
            // Starts as an empty string, so a null argument, or an instance that matches none of
            // the tests below, returns it.
            string data = "";
            if (type != null)
            {
                // The tests are not chained with else, so every test runs and the last matching
                // one decides the name.
                if (type is BoolType)
                {
                    data = _bool;
                }
                if (type is StringType)
                {
                    data = _string;
                }
                if (type is ShortType)
                {
                    data = _short;
                }
                // The cast cannot fail after the is test; IsIdentity reflects the flag from
                // IntType(true), so IdentityInt maps back to itself.
                if (type is IntType)
                {
                    IntType tmp = (IntType)type;
                    if (!tmp.IsIdentity)
                    {
                        data = _int;
                    }
                    else
                    {
                        data = _identityInt;
                    }
                }
                if (type is LongType)
                {
                    LongType tmp = (LongType)type;
                    if (!tmp.IsIdentity)
                    {
                        data = _long;
                    }
                    else
                    {
                        data = _identityLong;
                    }
                }
                if (type is FloatType)
                {
                    data = _float;
                }
                if (type is DoubleType)
                {
                    data = _double;
                }
                if (type is DecimalType)
                {
                    data = _decimal;
                }
                // WeightUMType is tested again below, and that later test overwrites this one, so
                // Weight is never returned; the same holds for Currency. CreateData("Weight")
                // followed by GetType therefore gives "WeightUM".
                if (type is WeightUMType)
                {
                    data = _weight;
                }
                if (type is CurrencyUMType)
                {
                    data = _currency;
                }
                if (type is WeightUMType)
                {
                    data = _weightUM;
                }
                if (type is CurrencyUMType)
                {
                    data = _currencyUM;
                }
                if (type is EnumType)
                {
                    data = _enum;
                }
                if (type is DateTimeType)
                {
                    data = _dateTime;
                }
                if (type is DateType)
                {
                    data = _date;
                }
                // Image, Link, RemoteService, LocalService, List and Password have no test here,
                // so their instances give an empty string unless they also match a tested class.
                if (type is TimeType)
                {
                    data = _time;
                }
            }
            return data;
        }
    }
}
