/*
 * Plain data holder for one user's profile fields: text, flags, an id, images, locations, phone
 * and showroom address. Every public property forwards to a private auto-property with no checks,
 * and its public names such as has_phone are the names a name-based serializer binds to.
 */
namespace Obsalin;

public class OlxUserData
{
    public string about
    {
        get => _about;
        set => _about = value;
    }

    public bool anonymous
    {
        get => _anonymous;
        set => _anonymous = value;
    }

    /// <summary>
    /// Stored separately from phone; nothing here links the flag to whether phone holds text.
    /// </summary>
    public bool has_phone
    {
        get => _hasPhone;
        set => _hasPhone = value;
    }

    public int id
    {
        get => _id;
        set => _id = value;
    }

    /// <summary>
    /// Reference-typed members like this array stay null unless assigned.
    /// </summary>
    public OlxUserImages[] images
    {
        get => _images;
        set => _images = value;
    }

    public bool is_banned
    {
        get => _isBanned;
        set => _isBanned = value;
    }

    public bool is_business
    {
        get => _isBusiness;
        set => _isBusiness = value;
    }

    public bool is_phone_visible
    {
        get => _isPhoneVisible;
        set => _isPhoneVisible = value;
    }

    public string lang
    {
        get => _lang;
        set => _lang = value;
    }

    /// <summary>
    /// Typed as object, so any value is accepted; consumers must inspect its runtime type.
    /// </summary>
    public object locations
    {
        get => _locations;
        set => _locations = value;
    }

    public string name
    {
        get => _name;
        set => _name = value;
    }

    public bool name_provided
    {
        get => _nameProvided;
        set => _nameProvided = value;
    }

    /// <summary>
    /// Kept as a string, so its formatting is whatever was assigned.
    /// </summary>
    public string phone
    {
        get => _phone;
        set => _phone = value;
    }

    public OlxShowroomAddress showroom_address
    {
        get => _showroomAddress;
        set => _showroomAddress = value;
    }

    public string verification_status
    {
        get => _verificationStatus;
        set => _verificationStatus = value;
    }

    private string _about { get; set; }

    private bool _anonymous { get; set; }

    private bool _hasPhone { get; set; }

    private int _id { get; set; }

    private OlxUserImages[] _images { get; set; }

    private bool _isBanned { get; set; }

    private bool _isBusiness { get; set; }

    private bool _isPhoneVisible { get; set; }

    private string _lang { get; set; }

    private object _locations { get; set; }

    private string _name { get; set; }

    private bool _nameProvided { get; set; }

    private string _phone { get; set; }

    private OlxShowroomAddress _showroomAddress { get; set; }

    private string _verificationStatus { get; set; }
}
