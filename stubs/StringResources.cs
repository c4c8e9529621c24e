// Stand-in for the plug-in's hidden-string store: it decodes nothing and answers each index with its number as text.
namespace c
{
    public static class StringResources
    {
        public static string gu(int index)
        {
            return index.ToString();
        }
    }
}
