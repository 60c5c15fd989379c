/*
 * A plain data holder for one row of the Optional table: a string key, five text fields, two
 * dates, two integers, two doubles and a note, each a read-write property over its own backing
 * field. OptionalDA reads these properties to build insert and update parameters and can fill one
 * from a DataRow. Strings start as null and numbers as 0 until assigned.
 */
using System;

namespace ZenmeTix.Termina.BusinessEntities
{
    public class OptionalBE
    {
        String _OPTID, _TEXT1, _TEXT2, _TEXT3, _TEXT4, _TEXT5, _NOTE;
        DateTime _DATE1, _DATE2;
        int _INT1, _INT2;
        double _DOUBLE1, _DOUBLE2;

        #region Properties
        public String OPTID
        {
            get { return _OPTID; }
            set { _OPTID = value; }
        }
        public String TEXT1
        {
            get { return _TEXT1; }
            set { _TEXT1 = value; }
        }
        public String TEXT2
        {
            get { return _TEXT2; }
            set { _TEXT2 = value; }
        }
        public String TEXT3
        {
            get { return _TEXT3; }
            set { _TEXT3 = value; }
        }
        public String TEXT4
        {
            get { return _TEXT4; }
            set { _TEXT4 = value; }
        }
        public String TEXT5
        {
            get { return _TEXT5; }
            set { _TEXT5 = value; }
        }
        /// <summary>
        /// DATE1 reads as DateTime.MinValue until set, because DateTime is a value type; OptionalDA
        /// leaves it there when the DATE1 column is null.
        /// </summary>
        public DateTime DATE1
        {
            get { return _DATE1; }
            set { _DATE1 = value; }
        }
        public DateTime DATE2
        {
            get { return _DATE2; }
            set { _DATE2 = value; }
        }
        public int INT1
        {
            get { return _INT1; }
            set { _INT1 = value; }
        }
        public int INT2
        {
            get { return _INT2; }
            set { _INT2 = value; }
        }
        public double DOUBLE1
        {
            get { return _DOUBLE1; }
            set { _DOUBLE1 = value; }
        }
        public double DOUBLE2
        {
            get { return _DOUBLE2; }
            set { _DOUBLE2 = value; }
        }
        public String NOTE
        {
            get { return _NOTE; }
            set { _NOTE = value; }
        }
        #endregion
    }
}
