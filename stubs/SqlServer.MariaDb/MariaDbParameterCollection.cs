// Stand-in for SQL Server: the parameters of a MariaDbCommand. It holds any DbParameter (the
// SqlParameter objects of EF's generator and of the project's own code alike) and finds a name
// with or without its '@'; the command hands their values to MySqlConnector when it runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace SqlServer.MariaDb
{
    public sealed class MariaDbParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> parameters = new List<DbParameter>();

        public override int Count => parameters.Count;

        public override object SyncRoot => ((ICollection)parameters).SyncRoot;

        public override int Add(object value)
        {
            // Any DbParameter is accepted, with no check that it belongs to another collection.
            // SqlParameterCollection takes only SqlParameter and throws ArgumentException for one
            // already held elsewhere.
            parameters.Add((DbParameter)value);
            return parameters.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear()
        {
            parameters.Clear();
        }

        public override bool Contains(object value)
        {
            return parameters.Contains((DbParameter)value);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)parameters).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return parameters.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return parameters.IndexOf((DbParameter)value);
        }

        public override int IndexOf(string parameterName)
        {
            return parameters.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            parameters.Insert(index, (DbParameter)value);
        }

        public override void Remove(object value)
        {
            parameters.Remove((DbParameter)value);
        }

        public override void RemoveAt(int index)
        {
            parameters.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            // An unknown name gives -1, so this throws ArgumentOutOfRangeException from the list.
            // SqlParameterCollection throws IndexOutOfRangeException instead.
            RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return parameters[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException(parameterName);
            return parameters[index];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            parameters[index] = value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            SetParameter(IndexOf(parameterName), value);
        }
    }
}
