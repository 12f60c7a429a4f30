// Stand-in for the program's hidden string table, which is not part of this source.
// It decodes nothing: each id gives a placeholder made from the id alone ("[" + id + "]"),
// distinct for every id and never part of another id's placeholder.
namespace A
{
    public static class Strings
    {
        public static string Get(int id)
        {
            return "[" + id + "]";
        }
    }
}
