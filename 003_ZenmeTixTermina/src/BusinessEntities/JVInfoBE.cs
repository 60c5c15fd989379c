using System;
using ZenmeTix.Termina.BusinessEntities;

namespace ZenmeTix.Termina.BusinessEntities
{
    /// <summary>
    /// One shared info record with five fields, reached through Create.
    /// </summary>
    public class JVInfoBE
    {
        private static JVInfoBE m_JVInfoBE = null;
        private String _FIELD1 = null;
        private String _FIELD2 = null;
        private int _FIELD3 = 0;
        private int _FIELD4 = 0;
        private String _FIELD5 = null;

        /// <summary>
        /// Get the shared instance
        /// </summary>
        public static JVInfoBE Create
        {
            get
            {
                // Lazy creation with no lock: two threads that both read null at the same time can
                // each build their own instance.
                if (m_JVInfoBE == null)
                {
                    m_JVInfoBE = new JVInfoBE();
                }
                return m_JVInfoBE;
            }
        }

        /// <summary>
        /// Get or set FIELD1
        /// </summary>
        public String FIELD1
        {
            get { return _FIELD1; }
            set { _FIELD1 = value; }
        }

        /// <summary>
        /// Get or set FIELD2
        /// </summary>
        public String FIELD2
        {
            get { return _FIELD2; }
            set { _FIELD2 = value; }
        }

        /// <summary>
        /// Get or set FIELD3
        /// </summary>
        public int FIELD3
        {
            get { return _FIELD3; }
            set { _FIELD3 = value; }
        }

        /// <summary>
        /// Get or set FIELD4
        /// </summary>
        public int FIELD4
        {
            get { return _FIELD4; }
            set { _FIELD4 = value; }
        }

        /// <summary>
        /// Get or set FIELD5
        /// </summary>
        public String FIELD5
        {
            get { return _FIELD5; }
            set { _FIELD5 = value; }
        }

    }
}
