/*
 * Wraps one OlxUserData under a data property, null until assigned.
 */
namespace Obsalin;

public class OlxUser
{
    public OlxUserData data
    {
        get => _data;
        set => _data = value;
    }

    private OlxUserData _data { get; set; }
}
