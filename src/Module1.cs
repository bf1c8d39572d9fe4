// Stands in for the decoder of the code's hidden strings: it decodes nothing and returns the text it is given.
namespace Obsalin;

public static class Module1
{
    public static string SERT(string text, int key) => text;
}
