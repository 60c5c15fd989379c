/*
 * Holds the data of one schedule entry as private fields behind plain get/set properties, with no
 * checks or conversions, so every value is stored and returned unchanged. Apart from normal
 * construction, two static properties hand out one shared instance kept in a static field. Create
 * makes that instance on first use and then keeps returning the same object. Empty replaces it
 * with a new blank object on every call, so a later Create returns the blank object, while callers
 * that still hold the old reference keep their filled copy.
 */
using System;

namespace ZenmeTix.Termina.BusinessEntities
{
    public class ScheduleItemBE
    {
        #region Members

        /// <summary>
        /// Shared instance behind Create and Empty; it is per process, not per caller, so every
        /// user of Create sees the same object and its values.
        /// </summary>
        private static ScheduleItemBE _scheduleItemBE;

        private string _SCHEDITEMID;
        private string _OPTID;
        private int _RESID;
        private string _SUBJECT;
        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue, and unset int fields hold 0, because the
        /// class has no constructor that assigns them.
        /// </summary>
        private DateTime _STARTDATE;
        private DateTime _ENDDATE;
        private int _ALLDAY;
        private int _SCHEDULELABEL;
        private int _SCHEDULESTATE;
        private string _RECCURENCEINFO;
        private string _DESCRIPTION;
        private int _TYPE;
        private string _RESNAME;
        private string _REMINDERINFO;
        private string _LOCATION;
        private string _EXCHANGEID;

        #endregion


        #region Properties

        /// <summary>
        /// Lazily builds the shared instance once; later calls return that same object with
        /// whatever values earlier callers stored in it.
        /// </summary>
        public static ScheduleItemBE Create
        {
            get
            {
                if (_scheduleItemBE == null)
                {
                    _scheduleItemBE = new ScheduleItemBE();
                }
                return _scheduleItemBE;
            }
        }


        /// <summary>
        /// Always ends with a new blank instance in the shared field, whether or not one existed,
        /// so values set through Create before this call are no longer reached through Create
        /// afterwards.
        /// </summary>
        public static ScheduleItemBE Empty
        {
            get
            {
                if (_scheduleItemBE == null)
                {
                    _scheduleItemBE = new ScheduleItemBE();
                }
                else
                {
                    _scheduleItemBE = null;
                    _scheduleItemBE = new ScheduleItemBE();
                }
                return _scheduleItemBE;
            }
        }


        public string SCHEDITEMID
        {
            get { return this._SCHEDITEMID; }
            set { this._SCHEDITEMID = value; }
        }


        public string OPTID
        {
            get { return this._OPTID; }
            set { this._OPTID = value; }
        }


        public int RESID
        {
            get { return this._RESID; }
            set { this._RESID = value; }
        }


        public string SUBJECT
        {
            get { return this._SUBJECT; }
            set { this._SUBJECT = value; }
        }


        public DateTime STARTDATE
        {
            get { return this._STARTDATE; }
            set { this._STARTDATE = value; }
        }


        public DateTime ENDDATE
        {
            get { return this._ENDDATE; }
            set { this._ENDDATE = value; }
        }


        public int ALLDAY
        {
            get { return this._ALLDAY; }
            set { this._ALLDAY = value; }
        }


        public int SCHEDULELABEL
        {
            get { return this._SCHEDULELABEL; }
            set { this._SCHEDULELABEL = value; }
        }


        public int SCHEDULESTATE
        {
            get { return this._SCHEDULESTATE; }
            set { this._SCHEDULESTATE = value; }
        }


        public string RECCURENCEINFO
        {
            get { return this._RECCURENCEINFO; }
            set { this._RECCURENCEINFO = value; }
        }


        public string DESCRIPTION
        {
            get { return this._DESCRIPTION; }
            set { this._DESCRIPTION = value; }
        }


        public int TYPE
        {
            get { return this._TYPE; }
            set { this._TYPE = value; }
        }


        public string RESNAME
        {
            get { return this._RESNAME; }
            set { this._RESNAME = value; }
        }


        public string REMINDERINFO
        {
            get { return this._REMINDERINFO; }
            set { this._REMINDERINFO = value; }
        }


        public string LOCATION
        {
            get { return this._LOCATION; }
            set { this._LOCATION = value; }
        }


        public string EXCHANGEID
        {
            get { return this._EXCHANGEID; }
            set { this._EXCHANGEID = value; }
        }


        #endregion
    }
}
