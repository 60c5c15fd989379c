namespace ZenmeTix.Termina.BusinessEntities
{
    /// <summary>
    /// The int codes of the print settings, numbered as ScheduleSettingsHelper's Get...AsType and
    /// Get...AsInt converters read and write them.
    /// </summary>
    public class CalendarEnums
    {
        public class enumGroupType
        {
            public const int PER_DAY = 1;
        }

        public class enumRessourceType
        {
            public const int RESOURCE_A = 0;
        }

        public class enumLayoutType
        {
            public const int TWO_WEEKS_PER_PAGE = 1;
        }

        public class enumArrangeDaysType
        {
            public const int BY_COLUMN = 0;
        }

        public class enumTripleSectionType
        {
            public const int SECTION_DAY = 0;
            public const int SECTION_WEEK = 1;
            public const int SECTION_MONTH = 2;
        }

        public class enumUseNewPagePeriodType
        {
            public const int NEW_PAGE_MONTH = 2;
        }
    }
}
