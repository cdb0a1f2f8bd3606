// Stand-in for the remote object that the program's file server publishes over .NET Remoting
// (ImaRemoteObjects, with its result types in ImaCommonSettings); its library is not to be had.
// This is the server side: each call works on the files of the machine that hosts it. The program
// reaches it only through a remoting channel, so without a host serving it every call fails as
// with a server that is down.
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using ImaCommonSettings;
using Ionic.Zip;

namespace ImaCommonSettings
{
    [Serializable]
    public struct RemBaseStruct
    {
        public int Result;
        public string LogMessage;
        public string UserMessage;
    }

    [Serializable]
    public struct RemLongStruct
    {
        public RemBaseStruct BaseStruct;
        public long Answer;
    }

    [Serializable]
    public struct RemFileStruct
    {
        public RemBaseStruct BaseStruct;
        public byte[] Answer;
    }
}

namespace ImaRemoteObjects
{
    public class ImaRemoteObjects : MarshalByRefObject
    {
        private const int PieceSize = 65536;
        private static int archiveProgress;

        private static RemBaseStruct Run(Action a)
        {
            try
            {
                a();
                return new RemBaseStruct();
            }
            catch (Exception ex)
            {
                return new RemBaseStruct { Result = -1, LogMessage = ex.Message };
            }
        }

        /// <summary>Writes a piece of a file: the first piece starts the file anew, the others are appended.</summary>
        public RemBaseStruct SendFileByPieces(byte[] piece, string fileName, bool first)
        {
            return Run(() =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                using (FileStream fs = new FileStream(fileName, first ? FileMode.Create : FileMode.Append))
                    fs.Write(piece, 0, piece.Length);
            });
        }

        public RemLongStruct GetFileLength(string fileName)
        {
            RemLongStruct r = new RemLongStruct();
            r.BaseStruct = Run(() => r.Answer = new FileInfo(fileName).Length);
            return r;
        }

        /// <summary>The piece numbered from 1 of a file cut in 64 KB pieces.</summary>
        public RemFileStruct GetFileByPieces(string fileName, int pieceNumber)
        {
            RemFileStruct r = new RemFileStruct();
            r.BaseStruct = Run(() =>
            {
                using (FileStream fs = File.OpenRead(fileName))
                {
                    fs.Position = (long)(pieceNumber - 1) * PieceSize;
                    byte[] b = new byte[Math.Max(0, Math.Min(PieceSize, fs.Length - fs.Position))];
                    fs.Read(b, 0, b.Length);
                    r.Answer = b;
                }
            });
            return r;
        }

        public RemBaseStruct DeleteFile(string fileName)
        {
            return Run(() => File.Delete(fileName));
        }

        public RemBaseStruct CopyFile(string source, string dest, bool overwrite)
        {
            return Run(() =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                File.Copy(source, dest, overwrite);
            });
        }

        public RemBaseStruct MoveFile(string source, string dest)
        {
            return Run(() => File.Move(source, dest));
        }

        public RemLongStruct GetUploadFolderSize(string folder)
        {
            RemLongStruct r = new RemLongStruct();
            r.BaseStruct = Run(() =>
            {
                foreach (FileInfo f in new DirectoryInfo(folder).GetFiles("*", SearchOption.AllDirectories))
                    r.Answer += f.Length;
            });
            return r;
        }

        public string GetTempFolder()
        {
            return Path.GetTempPath();
        }

        public int getArchiveProgress()
        {
            return archiveProgress;
        }

        /// <summary>Zips the database backup files (under the names of their databases) into one archive
        /// in the temp folder, with the password when one is given; UserMessage holds the archive's path.</summary>
        public RemBaseStruct CreateBackupFile(string[] files, string[] databases, string password)
        {
            string archive = Path.Combine(Path.GetTempPath(), "ImaBackup" + Environment.TickCount + ".zip");
            RemBaseStruct r = Run(() =>
            {
                archiveProgress = 0;
                using (ZipFile zip = new ZipFile())
                {
                    if (!string.IsNullOrEmpty(password)) zip.Password = password;
                    for (int i = 0; i < files.Length; i++)
                        zip.AddFile(files[i], "").FileName = databases[i] + Path.GetExtension(files[i]);
                    zip.SaveProgress += (s, e) => { if (e.EntriesTotal > 0) archiveProgress = e.EntriesSaved * 100 / e.EntriesTotal; };
                    zip.Save(archive);
                }
                archiveProgress = 100;
            });
            r.UserMessage = archive;
            return r;
        }

        /// <summary>Unzips an archive beside itself; UserMessage holds the folder it went into.</summary>
        public RemBaseStruct ExtractFile(string archive, bool overwrite, string password)
        {
            string folder = Path.GetDirectoryName(archive);
            RemBaseStruct r = Run(() =>
            {
                using (ZipFile zip = ZipFile.Read(archive))
                {
                    if (!string.IsNullOrEmpty(password)) zip.Password = password;
                    zip.ExtractAll(folder, overwrite ? ExtractExistingFileAction.OverwriteSilently : ExtractExistingFileAction.DoNotOverwrite);
                }
            });
            r.UserMessage = folder;
            return r;
        }

        /// <summary>The server's synchronisation of an item between data catalogs is not known: it is refused.</summary>
        public int SynchroItem(int itemId)
        {
            throw new NotSupportedException("SynchroItem");
        }

        /// <summary>Sends the stored service document as an attachment.</summary>
        public RemBaseStruct EmailServcieDoc(string fileName, string recipients, string from, string smtpServer, string userName,
            string password, int portNo, string subject, string body)
        {
            return Run(() =>
            {
                using (MailMessage m = new MailMessage(from, recipients.Replace(';', ','), subject, body))
                using (SmtpClient c = portNo > 0 ? new SmtpClient(smtpServer, portNo) : new SmtpClient(smtpServer))
                {
                    c.Credentials = new NetworkCredential(userName, password);
                    m.Attachments.Add(new Attachment(fileName));
                    c.Send(m);
                }
            });
        }
    }
}
