/*
 * Abstract base for weighing managers that adds, on top of ADataManager, loading by one date or by
 * a from/to range with optional exclusive bounds, and building data strings with checksum and
 * decimal-separator options.
 */
using System;
using System.Collections.Generic;

namespace DBLib.DataManager
{
    public abstract class AWeighingDataManager<T> : ADataManager<T> where T : DesignPatterns.EditableObject
    {
        public abstract List<T> Load(DateTime? datetime);
        public abstract List<T> Load_FromTo(DateTime? from_datetime, bool from_excluded, DateTime? to_datetime, bool to_excluded);
        public abstract string CreatePrDataStr(int idWeighing, bool checksum, string decimalSeparator);
        public abstract string CreatePrDataStrFromCurrentWeighing(bool checksum, string decimalSeparator);
    }
}
