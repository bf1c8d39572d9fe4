/*
 * Holds the scraper's user-editable configuration: login credentials, a phone format and
 * phone-prefix filter, a flag restricting saving to entries with a phone, three min/max integer
 * pairs and a URL filter string. Each public property forwards to a private auto-property, so
 * reads and writes have no validation or side effects. The constructor supplies every default:
 * empty credentials, the flag off, each interval pair set to 1 and 5, and three strings produced
 * at runtime by Module1.SERT.
 */
namespace Obsalin;

public class AppSettings
{
    public string PhoneFormat
    {
        get => _phoneFormat;
        set => _phoneFormat = value;
    }

    public string FilterPhoneInitial
    {
        get => _filterPhoneInitial;
        set => _filterPhoneInitial = value;
    }

    public string Username
    {
        get => _username;
        set => _username = value;
    }

    public string Password
    {
        get => _password;
        set => _password = value;
    }

    public bool IsSaveOnlyHasPhone
    {
        get => _isSaveOnlyHasPhone;
        set => _isSaveOnlyHasPhone = value;
    }

    /// <summary>
    /// Min and max of each pair are stored independently; no code here keeps min at or below max,
    /// so readers of a pair must cope with any ordering.
    /// </summary>
    public int IntervalListMin
    {
        get => _intervalListMin;
        set => _intervalListMin = value;
    }

    public int IntervalListMax
    {
        get => _intervalListMax;
        set => _intervalListMax = value;
    }

    public int IntervalNextPageMin
    {
        get => _intervalNextPageMin;
        set => _intervalNextPageMin = value;
    }

    public int IntervalNextPageMax
    {
        get => _intervalNextPageMax;
        set => _intervalNextPageMax = value;
    }

    public int IntervalDetailMin
    {
        get => _intervalDetailMin;
        set => _intervalDetailMin = value;
    }

    public int IntervalDetailMax
    {
        get => _intervalDetailMax;
        set => _intervalDetailMax = value;
    }

    public string FilterUrls
    {
        get => _filterUrls;
        set => _filterUrls = value;
    }

    public AppSettings()
    {
        // Credentials start as empty strings rather than null, so string operations on them work
        // before any value is loaded.
        Username = "";
        Password = "";
        // The default text is whatever Module1.SERT returns for this literal and integer; it is
        // known only at runtime.
        PhoneFormat = Module1.SERT("757943970024", 1811976309);
        FilterPhoneInitial = Module1.SERT("瓌", 2026337524);
        // With the flag off by default, entries without a phone are not excluded by this setting.
        IsSaveOnlyHasPhone = false;
        // All three interval pairs share the same default range of 1 to 5.
        IntervalListMin = 1;
        IntervalListMax = 5;
        IntervalNextPageMin = 1;
        IntervalNextPageMax = 5;
        IntervalDetailMin = 1;
        IntervalDetailMax = 5;
        FilterUrls = Module1.SERT("ퟑퟒퟞ힝ퟝퟁ힞ퟗퟒ\ud7c7ퟒ힝ퟝퟖ\ud7c7ퟏퟐퟁퟚ\ud7c7ퟖퟜ힝ퟐퟜퟞퟏퟗퟜퟆퟑퟟퟖퟐퟟퟚퟐퟘ힝ퟝퟖ\ud7c7ퟏퟕퟒퟐퟖퟑퟜퟜퟘ힝ퟝퟖ\ud7c7ퟏퟕퟐퟔ힞ퟒퟃퟚ힝ퟖퟋퟃퟜퟝퟖퟒ힝ퟐퟜퟞퟏퟔퟜퟜퟔퟟퟖ힞ퟒퟝퟒퟟ\ud7ca\ud7c7ퟚퟐퟀ힝ퟐퟜퟞퟏퟔퟜퟜퟔퟟퟖퟒퟗퟀퟖퟁퟅퟚퟐퟖퟀ힝ퟐퟜퟞퟏퟔퟜퟜퟔퟟퟖퟀ\ud7caퟝퟗퟚퟐퟒ\ud7c7ퟚퟜퟝ힝ퟐퟜퟞퟏퟔퟜퟜퟔퟟퟖퟆퟀퟖퟁퟐퟜퟝ\ud7c7ퟖퟝ\ud7c7힝ퟐퟜퟞퟏퟔퟀ\ud7c7ퟒ\ud7c7ퟚퟐ힝ퟐퟜퟞퟏퟞퟔퟚퟗ힝ퟐퟜퟞퟏ\ud7c7ퟚퟘ\ud7c7ퟜퟘ힝ퟐퟜퟞퟏ\ud7c7ퟁퟒퟐퟘퟚퟝퟔ힝ퟺퟝퟀ\ud7c7ퟒퟔퟁퟒퟞ힞ퟀ\ud7c7힝ퟐퟜퟞퟏퟄ\ud7c9ퟁퟘ\ud7c7힝ퟐퟜퟞ", 1999099827);
    }

    /// <summary>
    /// Private auto-properties act as the backing store; the public properties add no logic on top
    /// of them.
    /// </summary>
    private string _phoneFormat { get; set; }

    private string _filterPhoneInitial { get; set; }

    private string _username { get; set; }

    private string _password { get; set; }

    private bool _isSaveOnlyHasPhone { get; set; }

    private int _intervalListMin { get; set; }
    private int _intervalListMax { get; set; }
    private int _intervalNextPageMin { get; set; }
    private int _intervalNextPageMax { get; set; }
    private int _intervalDetailMin { get; set; }
    private int _intervalDetailMax { get; set; }
    private string _filterUrls { get; set; }
}
