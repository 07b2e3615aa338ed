/*
 * Extension methods on the Rebex Ftp and Sftp clients. RunCommand runs a shell command on the SFTP
 * session's SSH connection and collects its output. DeleteDirectory removes a remote tree
 * bottom-up. CreateDirectories creates each missing segment of a path. The directory methods move
 * the client's current directory while they work and set it back to the starting one.
 */
using Rebex.Net;
using System;
using System.Text;

namespace WelleNor.Actions
{
    public static class FTPHelpers
    {
        public static string RunCommand(this Sftp sftp, string command)
        {
            SshChannel channel = null;
            try
            {
                // A separate session channel is opened on the existing SSH connection, so the
                // command runs beside the SFTP channel rather than through it.
                channel = sftp.Session.OpenSession();
                channel.RequestExec(command);

                StringBuilder sb = new StringBuilder();
                byte[] buffer = new byte[4096];

                while (channel.State == SshChannelState.Connected)
                {
                    // A poll that finds no readable data within the wait ends the loop, so output
                    // that arrives after a longer silence is not collected.
                    if (!channel.Poll(sftp.Timeout * 1000, SocketSelectMode.SelectRead))
                        break;
                    int read = channel.Receive(buffer, 0, buffer.Length);
                    // Only the first read bytes are decoded, so leftovers from an earlier, longer
                    // read are never appended.
                    sb.Append(Helper.ByteArrayToString(buffer, 0, read));
                }

                // Trailing whitespace such as a final newline is dropped, so output "ok\n" returns
                // "ok".
                return sb.ToString().TrimEnd();
            }
            finally
            {
                // The finally block closes the channel even when exec or receive throws; the null
                // check covers a failure in OpenSession.
                if (channel != null)
                    channel.Close();
            }
        }

        internal static void DeleteDirectory(this Ftp ftp, string path)
        {
            "Removing directory".Debug(path);

            string parent = ftp.GetCurrentDirectory();
            ftp.ChangeDirectory(path);

            // The listing is taken once, before any deletion, and both loops reuse it.
            FtpList list = ftp.GetList();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IsFile)
                {
                    "Deleting directory".Debug(list[i].Name);
                    ftp.DeleteFile(list[i].Name);
                }
            }

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IsDirectory)
                {
                    // The name is relative, which resolves because path is now current; each
                    // recursive call returns to path before this loop goes on.
                    DeleteDirectory(ftp, list[i].Name);
                }
            }

            // Steps back to the directory it started in before removing path, since a directory
            // cannot be removed while it is current and a relative path is taken from there.
            ftp.ChangeDirectory(parent);
            ftp.RemoveDirectory(path);
        }

        /// <summary>
        /// Same steps as the Ftp overload, using the Sftp client's listing and commands.
        /// </summary>
        internal static void DeleteDirectory(this Sftp ftp, string path)
        {
            "Removing directory".Debug(path);

            string parent = ftp.GetCurrentDirectory();
            ftp.ChangeDirectory(path);

            var list = ftp.GetList();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IsFile)
                {
                    "Deleting directory".Debug(list[i].Name);
                    ftp.DeleteFile(list[i].Name);
                }
            }

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IsDirectory)
                {
                    DeleteDirectory(ftp, list[i].Name);
                }
            }

            ftp.ChangeDirectory(parent);
            ftp.RemoveDirectory(path);
        }

        internal static void CreateDirectories(this Ftp ftp, string directory)
        {
            // Slashes are trimmed before splitting, so "/a/b/" gives the segments "a" and "b".
            var dirs = directory.Trim(new char[] { '/' }).Split(new char[] { '/' });
            if (dirs.Length == 0)
                throw WelleNorException.Throw("CreateDirectory", "Remote directory");
            // A leading slash is kept so that the rebuilt prefixes stay absolute.
            if (directory.StartsWith("/"))
            {
                directory = "/";
            }
            else
            {
                directory = "";
            }

            string current = ftp.GetCurrentDirectory();
            for (int i = 0; i < dirs.Length; i++)
            {
                directory = directory + dirs[i];
                // Each prefix is probed with a raw CWD; for "/a/b" the probes are "/a" and then
                // "/a/b".
                ftp.SendCommand("CWD " + directory);
                var response = ftp.ReadResponse();
                // Returning to the starting directory after every probe keeps a relative prefix
                // resolving from the same place.
                ftp.ChangeDirectory(current);
                // A 5xx reply, a permanent FTP failure, is taken to mean the prefix does not exist
                // yet, so it is created.
                if (response.Group == 5)
                {
                    ftp.CreateDirectory(directory);
                }
                // The separator is appended before the next segment is joined on.
                directory = directory + "/";
            }
        }
    }
}
