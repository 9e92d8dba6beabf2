namespace Policy_Tracker_Lite.Helper
{
    /// <summary>
    /// Told the picked range: both dates as "yyyy-MM-dd" and a label such as "01 Mar - 05 Mar".
    /// </summary>
    public interface IOnDateSelected
    {
        void OnDateSelected(string StartDate, string EndDate, string DateRange = "");
    }
}
