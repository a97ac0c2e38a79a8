/*
 * Pairs a term with a numeric level, and ToString prints both as term:x,level:n.
 */
namespace Undying.World
{
    public struct SettingLevel
    {
        public string term;
        public int    level;

        public override string ToString() => $"term:{term},level:{level}";
    }
}
