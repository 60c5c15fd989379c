/*
 * Carries one entry of a selectable list as a flat record: an integer SELID, an AREAID string, a
 * main TEXT, two values, a note and four further text fields. It is plain storage with no checks
 * or defaults, so any string property may stay null.
 */
namespace ZenmeTix.Termina.BusinessEntities
{
    public class SelectListBE
    {
        private int _SELID;
        private string _AREAID;
        private string _TEXT;
        private string _VALUE1;
        private string _VALUE2;
        private string _NOTE;
        private string _TEXT2;
        private string _TEXT3;
        private string _TEXT4;
        private string _TEXT5;
        /// <summary>
        /// Each property reads and writes its backing field directly, with no validation or change
        /// notification, so callers must check values themselves.
        /// </summary>
        public int SELID { get { return _SELID; } set { _SELID = value; } }
        public string AREAID { get { return _AREAID; } set { _AREAID = value; } }
        public string TEXT { get { return _TEXT; } set { _TEXT = value; } }
        public string VALUE1 { get { return _VALUE1; } set { _VALUE1 = value; } }
        public string VALUE2 { get { return _VALUE2; } set { _VALUE2 = value; } }
        public string NOTE { get { return _NOTE; } set { _NOTE = value; } }
        public string TEXT2 { get { return _TEXT2; } set { _TEXT2 = value; } }
        public string TEXT3 { get { return _TEXT3; } set { _TEXT3 = value; } }
        public string TEXT4 { get { return _TEXT4; } set { _TEXT4 = value; } }
        public string TEXT5 { get { return _TEXT5; } set { _TEXT5 = value; } }
    }
}
