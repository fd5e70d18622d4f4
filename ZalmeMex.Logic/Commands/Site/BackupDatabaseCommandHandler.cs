/*
 * Takes a full SQL Server backup of the database named in the connection string, writes it into
 * the configured backup directory while reporting progress, and then prunes old backups. The file
 * name is the catalog with spaces turned into underscores, an underscore and the current Unix
 * seconds; for example, catalog "My Db" at 1700000000 gives My_Db_1700000000.bak. Progress comes
 * from the server's info messages, which are parsed for "N percent processed." and passed to the
 * request's progress channel. The handler returns the full path of the new file.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Settings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Site
{
    public class BackupDatabaseCommand : UserRequest<string>, IProgressReportingRequest<BaseProgressNotification>
    {
        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }

    internal class BackupDatabaseCommandHandler : IRequestHandler<BackupDatabaseCommand, string>
    {
        private readonly WmsConfig _config;
        /// <summary>
        /// Holds the last percentage seen, so a message without a percentage still reports the
        /// previous value.
        /// </summary>
        private int _percent;

        private string QueryStringFormat = @"DECLARE @DbName VARCHAR(256), @Path VARCHAR(256), @Name VARCHAR(256);
                                            SELECT @DbName = DB_NAME();
                                            SELECT @Name = @DbName+'-Full Database Backup';
                                            SELECT @Path = @BackupPath;
                                            BACKUP DATABASE @DbName TO  DISK = @Path WITH NOFORMAT, INIT,  NAME = @Name, SKIP,  STATS = 5";

        public BackupDatabaseCommandHandler(WmsConfig config)
        {
            _config = config;
        }

        public async Task<string> Handle(BackupDatabaseCommand request, CancellationToken cancellationToken)
        {
            var conStr = new SqlConnectionStringBuilder(_config.Database.ConnString);
            var companyName = conStr.InitialCatalog.Replace(" ", "_");
            var backupDir = _config.Database.BackupDirectory;
            // Convert.ToInt32 throws if the configured maximum is not numeric.
            var backupCount = Convert.ToInt32(_config.Database.BackupMaxCount);
            var pathFile = Path.GetFullPath(Path.Combine(backupDir, string.Join("_", companyName, new DateTimeOffset(DateTime.UtcNow).ToUnixTimeSeconds()) + ".bak"));
            var dir = new DirectoryInfo(backupDir);

            // The directory is created before the backup, because the GetFiles call afterwards
            // throws on a directory that does not exist.
            if (!dir.Exists)
            {
                dir.Create();
            }

            using (var connection = new SqlConnection(_config.Database.ConnString))
            {
                // ProgressChannel must be set, or OnNext throws; if a message holds several
                // matches the highest number wins, so "10 percent processed." sets 10.
                connection.InfoMessage += (sender, e) =>
                {
                    var regex = new Regex(@"([0-9]*) percent processed.", RegexOptions.None);
                    var matches = regex.Matches(e.Message);
                    if (matches.Count > 0)
                    {
                        _percent = Convert.ToInt32(matches.Cast<Match>().Select(x => Convert.ToInt32(x.Groups[1].Value)).Max());
                    }

                    request.ProgressChannel.OnNext(new BaseProgressNotification(e.Message, _percent));
                };

                // A timeout of 1200 seconds bounds how long the backup may run before the command
                // fails.
                var command = new SqlCommand(QueryStringFormat, connection) {CommandTimeout = 1200};
                command.Parameters.AddWithValue("@BackupPath", pathFile);

                await command.Connection.OpenAsync(cancellationToken);
                await command.ExecuteScalarAsync(cancellationToken);

                // Only files named after this catalog plus an underscore and Unix seconds are
                // counted, so other catalogs whose names start with this one are left alone.
                var files = dir.GetFiles(companyName + "_*.bak").Where(x => Regex.IsMatch(x.Name, "^" + Regex.Escape(companyName) + @"_[0-9]+\.bak$", RegexOptions.IgnoreCase)).ToList();
                if (files.Count > backupCount)
                {
                    // Files are ordered newest first by creation time, and everything past the
                    // first backupCount is deleted; with a maximum of 3 and 5 matching files, the
                    // two oldest go.
                    foreach (var backupfile in files.OrderByDescending(x => x.CreationTime).Skip(backupCount))
                    {
                        backupfile.Delete();
                    }
                }

                return pathFile;
            }
        }
    }
}
