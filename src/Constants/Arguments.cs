/*
 * Holds six constant command-line switch strings, each lowercase with a leading hyphen, for
 * backup, schedule and data-directory actions.
 */
namespace MovieCollection.Constants;

internal static class Arguments
{
    public const string Backup = "-backup";

    public const string Schedule = "-tvschedule";

    public const string DeleteSchedule = "-deletetvschedule";

    public const string AutoBackup = "-autobackup";

    public const string DeleteAutoBackup = "-deleteautobackup";

    public const string OpenDataDirectory = "-opendatadirectory";
}
