// Stand-in: the program keeps its own strings hidden behind StringTable.nf(id), and that table is
// not part of this source. Nothing is decoded here; each id is returned as its decimal text, so
// names, texts and file names read as the ids that the code asks for.
using System.Globalization;

public static class StringTable
{
    public static string nf(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
