/*
 * Holds one resource record as plain settable properties: a string id, an integer schedule id,
 * label, picture and color strings, and an in-memory Image. It can also build an empty DataTable
 * whose columns match the string and integer properties. The Image is the one property without a
 * column, so a row of that table can carry PICTURE but never the Image itself.
 */
using System;
using System.Drawing;
using System.Data;

namespace ZenmeTix.Termina.BusinessEntities
{
    public class RessourceBE
    {
        private string _RESID;
        private int _RESSCHEDID;
        private string _LABEL;
        private string _PICTURE;
        private string _COLOR;
        private Image _IMAGE;

        public string RESID { get { return _RESID; } set { _RESID = value; } }
        public int RESSCHEDID { get { return _RESSCHEDID; } set { _RESSCHEDID = value; } }
        public string LABEL { get { return _LABEL; } set { _LABEL = value; } }
        public string PICTURE { get { return _PICTURE; } set { _PICTURE = value; } }
        public string COLOR { get { return _COLOR; } set { _COLOR = value; } }
        public Image IMAGE { get { return _IMAGE; } set { _IMAGE = value; } }

        /// <summary>
        /// Returns a new, unfilled table named Ressource on every call. The instance's own property
        /// values are not read or copied into it, so the method works the same on any instance.
        /// </summary>
        public DataTable CreateEmptyRessourceTable()
        {
            DataTable _table = new DataTable("Ressource");
            _table.Columns.Add("RESID", Type.GetType("System.String"));
            _table.Columns.Add("RESSCHEDID", Type.GetType("System.Int32"));
            _table.Columns.Add("LABEL", Type.GetType("System.String"));
            _table.Columns.Add("PICTURE", Type.GetType("System.String"));
            _table.Columns.Add("COLOR", Type.GetType("System.String"));
            return _table;
        }
    }
}
