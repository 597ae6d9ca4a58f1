/// <summary>
/// Holds weather values as strings with no parsing or checks: weatherInfo covers one dated entry
/// with high and low temperatures in two units, wind and a description.
/// </summary>
public class weatherInfo
{
    public string date { get; set; }
    public string tempMaxC { get; set; }
    public string tempMaxF { get; set; }
    public string tempMinC { get; set; }
    public string tempMinF { get; set; }
    public string weatherIconUrl { get; set; }
    public string windspeedMiles { get; set; }
    public string windspeedKmph { get; set; }
    public string winddirection { get; set; }
    public string weatherDesc { get; set; }
}
/// <summary>
/// Unlike weatherInfo, it has no date, carries one temperature pair instead of max and min, and
/// adds humidity; callers must parse the strings themselves.
/// </summary>
public class currentInfo
{
    public string temp_C { get; set; }
    public string temp_F { get; set; }
    public string weatherIconUrl { get; set; }
    public string windspeedMiles { get; set; }
    public string windspeedKmph { get; set; }
    public string winddirection { get; set; }
    public string weatherDesc { get; set; }
    public string humidity { get; set; }
}
