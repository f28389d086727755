/*
 * Migration lookup outcomes; NotFound is first, so it is the default.
 */
namespace QUALERIO.Mobile.DTOs.Security
{
    public enum MigrationStatus
    {
        NotFound,
        NonMigrated,
        Migrated,
    }
}
