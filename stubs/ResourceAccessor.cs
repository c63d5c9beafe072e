// Stand-in: the program keeps its images hidden as embedded resources that are not part of this
// source. Each accessor returns a blank placeholder bitmap.
using System.Drawing;

public static class ResourceAccessor
{
    public static Bitmap GetEmbeddedBitmap01()
    {
        return new Bitmap(1, 1);
    }

    public static Bitmap GetEmbeddedBitmap02()
    {
        return new Bitmap(1, 1);
    }
}
