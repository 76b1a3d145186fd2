// Stand-in for ADODB.RecordsetClass (ADO through COM interop) with the members 007 TalteNix.Transfer calls:
// FieldCount, Fields(i) with Name/Value, EOF, MoveNext. It reads a SELECT through the DAO stand-in's
// Database, which stands here for ADO's connection to the same Access file.
namespace ADODB
{
    public class RecordsetClass
    {
        private DAO.Recordset? _rs;

        /// <summary>Runs the SELECT Source against ActiveConnection (an open DAO.Database).</summary>
        public void Open(object Source, object ActiveConnection)
        {
            _rs = ((DAO.Database)ActiveConnection).OpenRecordset((string)Source, Type.Missing, Type.Missing, Type.Missing);
        }

        public int FieldCount => _rs!.Fields.Count;

        public DAO.Field Fields(int Index) => _rs!.Fields[Index];

        public bool EOF => _rs!.EOF;

        public void MoveNext() => _rs!.MoveNext();

        public void Close() => _rs?.Close();
    }
}
