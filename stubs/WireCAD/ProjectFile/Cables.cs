// Stand-in for the host's project data layer (WireCAD.ProjectFile.DAL, built on EntitySpaces):
// the Cables table of the project's data file, a DataSet XML file that a person can write by hand.
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace WireCAD.ProjectFile.DAL
{
    public class Cables : esEntity
    {
        private static readonly esMeta meta = CreateMeta();

        private static esMeta CreateMeta()
        {
            esColumnMetadataCollection columns = new esColumnMetadataCollection();
            columns.Add(new esColumnMetadata("CableGUID", typeof(Guid)));
            columns.Add(new esColumnMetadata("CreatedOn", typeof(DateTime)));
            columns.Add(new esColumnMetadata("ModifiedOn", typeof(DateTime)));
            columns.Add(new esColumnMetadata("Available", typeof(bool)));
            foreach (string name in new string[] { "CableTypeManu", "CableType", "SignalType", "CableNoPrefix", "CableNo",
                "SRCSys", "SRCPin", "SRCLoc", "SRCEl", "SRCConn", "DestSys", "DestLoc", "DestEl", "DestPin", "DestConn",
                "Integrator", "SRCAlias", "DSTAlias", "Length", "User1", "User2", "User3", "User4", "Sheet" })
                columns.Add(new esColumnMetadata(name, typeof(string)));
            return new esMeta("Cables", columns);
        }

        public override esMeta Meta
        {
            get { return meta; }
        }

        public override string ToString()
        {
            return string.Format("{0}{1}", CableNoPrefix, CableNo);
        }

        public Guid? CableGUID { get { return GetColumn("CableGUID") as Guid?; } set { SetColumn("CableGUID", value); } }
        public DateTime? CreatedOn { get { return GetColumn("CreatedOn") as DateTime?; } set { SetColumn("CreatedOn", value); } }
        public DateTime? ModifiedOn { get { return GetColumn("ModifiedOn") as DateTime?; } set { SetColumn("ModifiedOn", value); } }
        public bool? Available { get { return GetColumn("Available") as bool?; } set { SetColumn("Available", value); } }
        public string CableTypeManu { get { return Text("CableTypeManu"); } set { SetColumn("CableTypeManu", value); } }
        public string CableType { get { return Text("CableType"); } set { SetColumn("CableType", value); } }
        public string SignalType { get { return Text("SignalType"); } set { SetColumn("SignalType", value); } }
        public string CableNoPrefix { get { return Text("CableNoPrefix"); } set { SetColumn("CableNoPrefix", value); } }
        public string CableNo { get { return Text("CableNo"); } set { SetColumn("CableNo", value); } }
        public string SRCSys { get { return Text("SRCSys"); } set { SetColumn("SRCSys", value); } }
        public string SRCPin { get { return Text("SRCPin"); } set { SetColumn("SRCPin", value); } }
        public string SRCLoc { get { return Text("SRCLoc"); } set { SetColumn("SRCLoc", value); } }
        public string SRCEl { get { return Text("SRCEl"); } set { SetColumn("SRCEl", value); } }
        public string SRCConn { get { return Text("SRCConn"); } set { SetColumn("SRCConn", value); } }
        public string DestSys { get { return Text("DestSys"); } set { SetColumn("DestSys", value); } }
        public string DestLoc { get { return Text("DestLoc"); } set { SetColumn("DestLoc", value); } }
        public string DestEl { get { return Text("DestEl"); } set { SetColumn("DestEl", value); } }
        public string DestPin { get { return Text("DestPin"); } set { SetColumn("DestPin", value); } }
        public string DestConn { get { return Text("DestConn"); } set { SetColumn("DestConn", value); } }
        public string Integrator { get { return Text("Integrator"); } set { SetColumn("Integrator", value); } }
        public string SRCAlias { get { return Text("SRCAlias"); } set { SetColumn("SRCAlias", value); } }
        public string DSTAlias { get { return Text("DSTAlias"); } set { SetColumn("DSTAlias", value); } }
        public string Length { get { return Text("Length"); } set { SetColumn("Length", value); } }
        public string User1 { get { return Text("User1"); } set { SetColumn("User1", value); } }
        public string User2 { get { return Text("User2"); } set { SetColumn("User2", value); } }
        public string User3 { get { return Text("User3"); } set { SetColumn("User3", value); } }
        public string User4 { get { return Text("User4"); } set { SetColumn("User4", value); } }
        public string Sheet { get { return Text("Sheet"); } set { SetColumn("Sheet", value); } }

        private string Text(string name)
        {
            object value = GetColumn(name);
            return value == null ? null : value.ToString();
        }
    }

    public class CablesCollection : esEntityCollection<Cables>
    {
        public CablesCollection(string connection) : base(connection)
        {
            Query = new CablesQuery(Load);
        }

        public CablesQuery Query { get; private set; }
    }

    public class CablesQuery : esDynamicQuery
    {
        public CablesQuery(Func<esComparison, bool> load) : base(load)
        {
        }

        public esQueryItem CableGUID
        {
            get { return new esQueryItem("CableGUID"); }
        }
    }
}
