namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// The week scale that ScheduleSettingsHelper puts first on the timeline; its header caption
    /// gets the calendar week in Scheduler.CustomDrawTimeScaleHeader.
    /// </summary>
    public class MyTimeScaleWeek : DevExpress.XtraScheduler.TimeScale
    {
    }
}
