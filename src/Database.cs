using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Isam.Esent.Interop;

namespace EdgeSync {
	public class Database {
		public enum SyncMode { ToLocal, ToRemote, BiDirectional }

		//What a sync changes on one side
		public class Counts {
			public int Renamed, Duplicates, Modified, Deleted, Undeleted, Added;
		}

		//The fields a change carries to the other side, DateUpdated aside
		static readonly string[] Fields = { "Title", "URL", "ParentId", "OrderNumber", "IsDeleted" };

		TreeView tvLocal, tvRemote;
		DataTable local, remote;
		public Counts LocalCounts = new Counts(), RemoteCounts = new Counts();

		public Database(TreeView local, TreeView remote) {
			tvLocal = local;
			tvRemote = remote;
		}

		//Edge's favorites store
		internal static string LocalPath {
			get {
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Packages", "Microsoft.MicrosoftEdge_8wekyb3d8bbwe",
					"AC", "MicrosoftEdge", "User", "Default", "DataStore", "Data", "nouser1", "120712-0049", "DBStore", "spartan.edb");
			}
		}
		static string RemotePath {
			get { return Environment.ExpandEnvironmentVariables(Properties.Settings.Default.RemoteDataPath); }
		}

		//An empty favorites table, as both sides keep it
		public static DataTable NewTable() {
			DataTable t = new DataTable("Favorites");
			t.Columns.Add("ItemId", typeof(Guid));
			t.Columns.Add("ParentId", typeof(Guid));
			t.Columns.Add("Title", typeof(string));
			t.Columns.Add("URL", typeof(string));
			t.Columns.Add("IsFolder", typeof(bool));
			t.Columns.Add("IsDeleted", typeof(bool));
			t.Columns.Add("DateUpdated", typeof(long));
			t.Columns.Add("OrderNumber", typeof(long));
			return t;
		}

		public void ClearCounts() {
			LocalCounts = new Counts();
			RemoteCounts = new Counts();
		}

		//Opens the Favorites table of Edge's database and hands it to the work, in one transaction
		void OpenLocal(Action<Session, Table, IDictionary<string, JET_COLUMNID>> work) {
			string path = LocalPath;
			using (Instance instance = new Instance("EdgeSync")) {
				instance.Init();
				using (Session session = new Session(instance)) {
					JET_DBID dbid;
					Api.JetAttachDatabase(session, path, AttachDatabaseGrbit.None);
					Api.JetOpenDatabase(session, path, null, out dbid, OpenDatabaseGrbit.None);
					Table table;
					IDictionary<string, JET_COLUMNID> columns;
					try {
						table = new Table(session, dbid, "Favorites", OpenTableGrbit.None);
						columns = Api.GetColumnDictionary(session, table);
					} catch (EsentErrorException ex) {
						throw new DataException(ex.Message, ex);
					}
					foreach (DataColumn c in NewTable().Columns) {
						if (!columns.ContainsKey(c.ColumnName)) {
							throw new DataException("Column " + c.ColumnName + " not found in the Favorites table");
						}
					}
					using (table)
					using (Transaction transaction = new Transaction(session)) {
						work(session, table, columns);
						transaction.Commit(CommitTransactionGrbit.None);
					}
				}
			}
		}

		public void GetLocalData() {
			DataTable t = NewTable();
			OpenLocal((session, table, columns) => {
				for (bool more = Api.TryMoveFirst(session, table); more; more = Api.TryMoveNext(session, table)) {
					DataRow r = t.NewRow();
					foreach (DataColumn c in t.Columns) {
						JET_COLUMNID id = columns[c.ColumnName];
						if (c.DataType == typeof(Guid)) {
							r[c] = Api.RetrieveColumnAsGuid(session, table, id) ?? Guid.Empty;
						} else if (c.DataType == typeof(bool)) {
							r[c] = Api.RetrieveColumnAsBoolean(session, table, id) ?? false;
						} else if (c.DataType == typeof(long)) {
							r[c] = Api.RetrieveColumnAsInt64(session, table, id) ?? 0;
						} else {
							r[c] = Api.RetrieveColumnAsString(session, table, id) ?? String.Empty;
						}
					}
					t.Rows.Add(r);
				}
			});
			t.AcceptChanges();
			local = t;
		}

		public void GetRemoteData() {
			remote = NewTable();
			remote.ReadXml(RemotePath);
			remote.AcceptChanges();
		}

		//Rows still in the table, live or marked deleted
		static List<DataRow> Rows(DataTable t) {
			return t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
		}
		static List<DataRow> Live(DataTable t) {
			return Rows(t).Where(r => !(bool) r["IsDeleted"]).ToList();
		}
		//The row with that ItemId, a removed one included
		static DataRow Find(IEnumerable<DataRow> rows, object id) {
			return rows.FirstOrDefault(r => r["ItemId", r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current].Equals(id));
		}
		static long Now {
			get { return DateTime.UtcNow.ToFileTimeUtc(); }
		}

		public void RemoveOrphans() {
			RemoveOrphans(local, LocalCounts);
			RemoveOrphans(remote, RemoteCounts);
		}
		static void RemoveOrphans(DataTable t, Counts counts) {
			for (bool again = true; again; ) {
				HashSet<object> folders = new HashSet<object>(Live(t).Where(r => (bool) r["IsFolder"]).Select(r => r["ItemId"]));
				List<DataRow> orphans = Live(t).Where(r => (Guid) r["ParentId"] != Guid.Empty && !folders.Contains(r["ParentId"])).ToList();
				orphans.ForEach(r => r.Delete());
				counts.Deleted += orphans.Count;
				again = orphans.Count > 0;
			}
		}

		public void FixInternalDuplicates() {
			FixInternalDuplicates(local, LocalCounts);
			FixInternalDuplicates(remote, RemoteCounts);
		}
		static void FixInternalDuplicates(DataTable t, Counts counts) {
			for (bool again = true; again; ) {
				again = false;
				//a bookmark is the same by its URL, a folder by its Title
				var groups = Live(t).OrderBy(r => (long) r["OrderNumber"])
					.GroupBy(r => Tuple.Create(r["ParentId"], r["IsFolder"], (bool) r["IsFolder"] ? r["Title"] : r["URL"]));
				foreach (var g in groups) {
					foreach (DataRow d in g.Skip(1)) {
						d["IsDeleted"] = true;
						d["DateUpdated"] = Now;
						counts.Duplicates++;
						//the children of a duplicate folder move to the one kept
						foreach (DataRow child in Live(t).Where(r => r["ParentId"].Equals(d["ItemId"]))) {
							child["ParentId"] = g.First()["ItemId"];
						}
						again = true;
					}
				}
			}
		}

		//Gives a remote item that is the same favorite as a local one the local ItemId, parents before children
		public void MatchIds() {
			for (bool again = true; again; ) {
				again = false;
				foreach (DataRow r in Rows(remote).Where(x => Find(local.Rows.Cast<DataRow>(), x["ItemId"]) == null)) {
					DataRow l = Rows(local).FirstOrDefault(x => Find(remote.Rows.Cast<DataRow>(), x["ItemId"]) == null
						&& x["IsFolder"].Equals(r["IsFolder"]) && x["ParentId"].Equals(r["ParentId"])
						&& ((bool) x["IsFolder"] ? x["Title"].Equals(r["Title"]) : x["URL"].Equals(r["URL"])));
					if (l != null) {
						foreach (DataRow child in Rows(remote).Where(x => x["ParentId"].Equals(r["ItemId"]))) {
							child["ParentId"] = l["ItemId"];
						}
						r["ItemId"] = l["ItemId"];
						again = true;
					}
				}
			}
		}

		public void SyncChanges() {
			SyncMode mode = (SyncMode) Enum.Parse(typeof(SyncMode), Properties.Settings.Default.SyncMode);
			if (mode != SyncMode.ToRemote) {
				Carry(remote, local, LocalCounts, mode);
			}
			if (mode != SyncMode.ToLocal) {
				Carry(local, remote, RemoteCounts, mode);
			}
		}
		//Carries the source's items to the target; both ways, only the newer of a pair
		static void Carry(DataTable source, DataTable target, Counts counts, SyncMode mode) {
			foreach (DataRow s in Rows(source)) {
				DataRow t = Find(target.Rows.Cast<DataRow>(), s["ItemId"]);
				if (t == null) {
					if (!(bool) s["IsDeleted"]) {
						t = target.NewRow();
						t["ItemId"] = s["ItemId"];
						t["IsFolder"] = s["IsFolder"];
						foreach (string f in Fields) {
							t[f] = s[f];
						}
						t["DateUpdated"] = s["DateUpdated"];
						target.Rows.Add(t);
						counts.Added++;
					}
					continue;
				}
				if (t.RowState == DataRowState.Deleted || (mode == SyncMode.BiDirectional && (long) s["DateUpdated"] <= (long) t["DateUpdated"])) {
					continue;
				}
				List<string> changed = Fields.Where(f => !s[f].Equals(t[f])).ToList();
				if (changed.Count == 0) {
					continue;
				}
				if ((bool) s["IsDeleted"] != (bool) t["IsDeleted"]) {
					if ((bool) s["IsDeleted"]) {
						counts.Deleted++;
					} else {
						counts.Undeleted++;
					}
				} else if (changed.Count == 1 && changed[0] == "Title") {
					counts.Renamed++;
				} else {
					counts.Modified++;
				}
				foreach (string f in Fields) {
					t[f] = s[f];
				}
				t["DateUpdated"] = s["DateUpdated"];
			}
		}

		public void PopulateTrees() {
			Populate(tvLocal, local, "Local Favorites");
			Populate(tvRemote, remote, "Remote Favorites");
		}
		static void Populate(TreeView tv, DataTable t, string title) {
			tv.BeginUpdate();
			tv.Nodes.Clear();
			TreeNode root = tv.Nodes.Add(title);
			AddChildren(root, Guid.Empty, Live(t));
			root.Expand();
			tv.EndUpdate();
		}
		static void AddChildren(TreeNode node, Guid parent, List<DataRow> rows) {
			foreach (DataRow r in rows.Where(x => (Guid) x["ParentId"] == parent).OrderBy(x => (long) x["OrderNumber"])) {
				AddChildren(node.Nodes.Add(r["ItemId"].ToString(), (string) r["Title"]), (Guid) r["ItemId"], rows);
			}
		}

		public string GetURL(string name, string side) {
			DataRow r = Live(side == "local" ? local : remote).FirstOrDefault(x => x["ItemId"].ToString() == name);
			return r == null || (bool) r["IsFolder"] ? String.Empty : (string) r["URL"];
		}

		//Writes the pending changes of both sides, returns how many items were written
		public int SaveData() {
			DataTable changes = remote.GetChanges();
			int count = WriteLocal(local, false);
			if (changes != null) {
				WriteRemote(remote);
				count += changes.Rows.Count;
			}
			return count;
		}
		//Writes the table's rows into Edge's database, all of them (the others deleted) or only the changed ones
		int WriteLocal(DataTable t, bool all) {
			List<DataRow> pending = t.Rows.Cast<DataRow>().Where(r => all || r.RowState != DataRowState.Unchanged).ToList();
			int count = pending.Count;
			if (count == 0 && !all) {
				return 0;
			}
			OpenLocal((session, table, columns) => {
				for (bool more = Api.TryMoveFirst(session, table); more; more = Api.TryMoveNext(session, table)) {
					DataRow r = Find(pending, Api.RetrieveColumnAsGuid(session, table, columns["ItemId"]) ?? Guid.Empty);
					//a row the table lacks goes only when all are written
					if (r == null ? all : r.RowState == DataRowState.Deleted) {
						Api.JetDelete(session, table);
					} else if (r != null) {
						WriteRow(session, table, columns, r, JET_prep.Replace);
					}
					pending.Remove(r);
				}
				foreach (DataRow r in pending.Where(x => x.RowState != DataRowState.Deleted)) {
					WriteRow(session, table, columns, r, JET_prep.Insert);
				}
			});
			t.AcceptChanges();
			return count;
		}
		static void WriteRow(Session session, Table table, IDictionary<string, JET_COLUMNID> columns, DataRow r, JET_prep prep) {
			using (Update update = new Update(session, table, prep)) {
				foreach (DataColumn c in r.Table.Columns) {
					JET_COLUMNID id = columns[c.ColumnName];
					object value = r[c];
					if (value is Guid) {
						Api.SetColumn(session, table, id, (Guid) value);
					} else if (value is bool) {
						Api.SetColumn(session, table, id, (bool) value);
					} else if (value is long) {
						Api.SetColumn(session, table, id, (long) value);
					} else {
						Api.SetColumn(session, table, id, value as string ?? String.Empty, Encoding.Unicode);
					}
				}
				update.Save();
			}
		}
		static void WriteRemote(DataTable t) {
			t.WriteXml(RemotePath, XmlWriteMode.WriteSchema);
			t.AcceptChanges();
		}

		public void CopyLocalToRemote() {
			GetLocalData();
			WriteRemote(local);
		}

		public void CopyRemoteToLocal() {
			GetRemoteData();
			WriteLocal(remote, true);
		}
	}
}
