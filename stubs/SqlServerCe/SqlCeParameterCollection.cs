// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// The parameters of a command, found by name without regard to case.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	public sealed class SqlCeParameterCollection : DbParameterCollection
	{
		private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

		internal SqlCeParameterCollection() { }

		public new SqlCeParameter this[int index] {
			get { return items[index]; }
			set { items[index] = value; }
		}

		public new SqlCeParameter this[string name] {
			get { return items[IndexOrThrow(name)]; }
			set { items[IndexOrThrow(name)] = value; }
		}

		public SqlCeParameter Add(SqlCeParameter parameter) {
			if (parameter == null)
				throw new ArgumentNullException("parameter");
			items.Add(parameter);
			return parameter;
		}

		public SqlCeParameter Add(string name, SqlDbType type) {
			return Add(new SqlCeParameter(name, type));
		}

		public SqlCeParameter Add(string name, SqlDbType type, int size) {
			return Add(new SqlCeParameter(name, type, size));
		}

		public SqlCeParameter AddWithValue(string name, object value) {
			return Add(new SqlCeParameter(name, value));
		}

		public override int Add(object value) {
			Add((SqlCeParameter)value);
			return items.Count - 1;
		}

		public override void AddRange(Array values) {
			foreach (object value in values)
				Add(value);
		}

		public override int Count { get { return items.Count; } }
		public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
		public override bool IsFixedSize { get { return false; } }
		public override bool IsReadOnly { get { return false; } }
		public override bool IsSynchronized { get { return false; } }

		public override void Clear() {
			items.Clear();
		}

		public override bool Contains(object value) {
			return items.Contains(value as SqlCeParameter);
		}

		public override bool Contains(string value) {
			return IndexOf(value) >= 0;
		}

		public override void CopyTo(Array array, int index) {
			((ICollection)items).CopyTo(array, index);
		}

		public override IEnumerator GetEnumerator() {
			return items.GetEnumerator();
		}

		public override int IndexOf(object value) {
			return items.IndexOf(value as SqlCeParameter);
		}

		public override int IndexOf(string parameterName) {
			string wanted = Bare(parameterName);
			return items.FindIndex(p => string.Equals(Bare(p.ParameterName), wanted, StringComparison.OrdinalIgnoreCase));
		}

		public override void Insert(int index, object value) {
			items.Insert(index, (SqlCeParameter)value);
		}

		public override void Remove(object value) {
			items.Remove(value as SqlCeParameter);
		}

		public override void RemoveAt(int index) {
			items.RemoveAt(index);
		}

		public override void RemoveAt(string parameterName) {
			items.RemoveAt(IndexOrThrow(parameterName));
		}

		protected override DbParameter GetParameter(int index) {
			return items[index];
		}

		protected override DbParameter GetParameter(string parameterName) {
			return this[parameterName];
		}

		protected override void SetParameter(int index, DbParameter value) {
			items[index] = (SqlCeParameter)value;
		}

		protected override void SetParameter(string parameterName, DbParameter value) {
			this[parameterName] = (SqlCeParameter)value;
		}

		private int IndexOrThrow(string parameterName) {
			int index = IndexOf(parameterName);
			if (index < 0)
				throw new IndexOutOfRangeException(string.Format("A parameter named {0} is not in this collection.", parameterName));
			return index;
		}

		private static string Bare(string name) {
			return string.IsNullOrEmpty(name) ? string.Empty : name.TrimStart('@', ':', '$');
		}
	}
}
