// Stand-in for ManagedEsent (Microsoft.Isam.Esent.Interop), the ESE API that exists only on Windows.
// Only the members EdgeSync calls. A database file is a DataSet XML document with its schema, one DataTable a table:
// attaching loads it, a committed transaction writes it back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Microsoft.Isam.Esent.Interop {
	public enum AttachDatabaseGrbit { None }
	public enum OpenDatabaseGrbit { None }
	public enum OpenTableGrbit { None }
	public enum CommitTransactionGrbit { None }
	public enum JET_prep { Insert, Replace }

	public class EsentErrorException : Exception {
		public EsentErrorException(string message) : base(message) { }
	}
	public class JET_INSTANCE { }
	public class JET_SESID {
		internal DataSet Data;
		internal string Path;
	}
	public class JET_DBID {
		internal DataSet Data;
	}
	public class JET_TABLEID {
		internal DataTable Data;
		internal int Row = -1;
		internal DataRow Record;
		internal DataRow Current { get { return Data.Rows[Row]; } }
	}
	public class JET_COLUMNID {
		internal string Name;
	}

	public class Instance : JET_INSTANCE, IDisposable {
		public Instance(string name) { }
		public void Init() { }
		public void Dispose() { }
	}
	public class Session : JET_SESID, IDisposable {
		public Session(JET_INSTANCE instance) { }
		public void Dispose() { }
	}
	public class Table : JET_TABLEID, IDisposable {
		public Table(JET_SESID sesid, JET_DBID dbid, string name, OpenTableGrbit grbit) {
			Data = dbid.Data.Tables[name] ?? throw new EsentErrorException("JET_errObjectNotFound: table " + name);
		}
		public void Dispose() { }
	}
	public class Transaction : IDisposable {
		JET_SESID sesid;
		public Transaction(JET_SESID sesid) {
			this.sesid = sesid;
		}
		public void Commit(CommitTransactionGrbit grbit) {
			sesid.Data.WriteXml(sesid.Path, XmlWriteMode.WriteSchema);
		}
		public void Dispose() { }
	}
	public class Update : IDisposable {
		JET_TABLEID tableid;
		bool insert;
		public Update(JET_SESID sesid, JET_TABLEID tableid, JET_prep prep) {
			this.tableid = tableid;
			insert = prep == JET_prep.Insert;
			tableid.Record = insert ? tableid.Data.NewRow() : tableid.Current;
			tableid.Record.BeginEdit();
		}
		public void Save() {
			tableid.Record.EndEdit();
			if (insert) tableid.Data.Rows.Add(tableid.Record);
			tableid.Record = null;
		}
		public void Dispose() {
			tableid.Record?.CancelEdit();
			tableid.Record = null;
		}
	}

	public static class Api {
		public static void JetAttachDatabase(JET_SESID sesid, string database, AttachDatabaseGrbit grbit) {
			sesid.Data = new DataSet();
			sesid.Data.ReadXml(database);
			sesid.Path = database;
		}
		public static void JetOpenDatabase(JET_SESID sesid, string database, string connect, out JET_DBID dbid, OpenDatabaseGrbit grbit) {
			dbid = new JET_DBID { Data = sesid.Data };
		}
		public static IDictionary<string, JET_COLUMNID> GetColumnDictionary(JET_SESID sesid, JET_TABLEID tableid) {
			return tableid.Data.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => new JET_COLUMNID { Name = c.ColumnName }, StringComparer.OrdinalIgnoreCase);
		}
		public static bool TryMoveFirst(JET_SESID sesid, JET_TABLEID tableid) {
			tableid.Row = 0;
			return tableid.Row < tableid.Data.Rows.Count;
		}
		public static bool TryMoveNext(JET_SESID sesid, JET_TABLEID tableid) {
			return ++tableid.Row < tableid.Data.Rows.Count;
		}
		public static void JetDelete(JET_SESID sesid, JET_TABLEID tableid) {
			//the cursor stays before the next record
			tableid.Data.Rows.RemoveAt(tableid.Row--);
		}
		static object Retrieve(JET_TABLEID tableid, JET_COLUMNID columnid) {
			object value = tableid.Current[columnid.Name];
			return value == DBNull.Value ? null : value;
		}
		public static Guid? RetrieveColumnAsGuid(JET_SESID sesid, JET_TABLEID tableid, JET_COLUMNID columnid) {
			return (Guid?) Retrieve(tableid, columnid);
		}
		public static string RetrieveColumnAsString(JET_SESID sesid, JET_TABLEID tableid, JET_COLUMNID columnid) {
			return (string) Retrieve(tableid, columnid);
		}
		public static bool? RetrieveColumnAsBoolean(JET_SESID sesid, JET_TABLEID tableid, JET_COLUMNID columnid) {
			return (bool?) Retrieve(tableid, columnid);
		}
		public static long? RetrieveColumnAsInt64(JET_SESID sesid, JET_TABLEID tableid, JET_COLUMNID columnid) {
			return (long?) Retrieve(tableid, columnid);
		}
		public static void SetColumn(JET_SESID sesid, JET_TABLEID tableid, JET_COLUMNID columnid, Guid data) {
			tableid.Record[columnid.Name] = data;
		}
		public static void SetColumn(JET_SESID sesid, JET_TABLEID tableid, JET_COLUMNID columnid, string data, Encoding encoding) {
			tableid.Record[columnid.Name] = data;
		}
		public static void SetColumn(JET_SESID sesid, JET_TABLEID tableid, JET_COLUMNID columnid, bool data) {
			tableid.Record[columnid.Name] = data;
		}
		public static void SetColumn(JET_SESID sesid, JET_TABLEID tableid, JET_COLUMNID columnid, long data) {
			tableid.Record[columnid.Name] = data;
		}
	}
}
