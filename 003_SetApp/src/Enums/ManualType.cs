/*
 * An enum with two values, Installation and Maintenance, for telling the two kinds of manual
 * apart.
 */
namespace SetApp.Enums
{
    public enum ManualType
    {
        Installation,
        Maintenance
    }
}
