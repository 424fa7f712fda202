/*
 * Builds zip archives with SharpZipLib from a folder tree or a single file, and extracts archives
 * into a folder, with an optional password. Zip chooses the folder or file path by what exists at
 * the source path. The public ZipDirectory creates the output stream and the private overload
 * walks the tree depth-first, sharing that stream. UnZip streams each entry to disk, skipping
 * entries whose path resolves outside the target folder. The main work is wrapped so failures
 * return false, though some calls outside those try blocks can still throw.
 */
using System;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Checksum;

namespace MIROVIA.Fun
{
    /// <summary>
    /// ZIP工具
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// 压缩文件夹
        /// </summary>
        private static bool ZipDirectory(string folderToZip, ZipOutputStream zipStream, string parentFolderName)
        {
            bool result = true;
            ZipEntry ZipEntry = null;
            FileStream fileAttachment = null;
            Crc32 crc32 = new Crc32();
            try
            {
                // A name ending in "/" marks a folder entry. At top level the parent is "", so
                // zipping a folder named data first writes "data/".
                ZipEntry = new ZipEntry(Path.Combine(parentFolderName, Path.GetFileName(folderToZip) + "/"));
                zipStream.PutNextEntry(ZipEntry);
                zipStream.Flush();

                string[] filenames = Directory.GetFiles(folderToZip);
                foreach (string file in filenames)
                {
                    // Each file is read fully into memory before it is written, so memory use
                    // grows with the largest file.
                    fileAttachment = File.OpenRead(file);
                    byte[] bufferAttachment = new byte[fileAttachment.Length];
                    fileAttachment.Read(bufferAttachment, 0, bufferAttachment.Length);

                    ZipEntry = new ZipEntry(Path.Combine(parentFolderName, Path.GetFileName(folderToZip) + "/" + Path.GetFileName(file)));
                    ZipEntry.DateTime = DateTime.Now;
                    // Size and Crc are set before PutNextEntry, so the entry carries them when it
                    // is started.
                    ZipEntry.Size = fileAttachment.Length;
                    fileAttachment.Close();

                    crc32.Reset();
                    crc32.Update(bufferAttachment);
                    ZipEntry.Crc = crc32.Value;
                    zipStream.PutNextEntry(ZipEntry);

                    zipStream.Write(bufferAttachment, 0, bufferAttachment.Length);
                }
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (fileAttachment != null)
                {
                    fileAttachment.Close();
                    fileAttachment.Dispose();
                }
                if (ZipEntry != null)
                {
                    ZipEntry = null;
                }
                GC.Collect();
                GC.Collect(1);
            }
            // Subfolders are handled after this folder's files, outside the try. An exception here
            // reaches the caller, and a file failure above does not stop recursion into
            // subfolders.
            string[] folders = Directory.GetDirectories(folderToZip);
            foreach (string folder in folders)
            {
                // The parent path grows by one folder name per level, so entry names keep the
                // tree's structure under the top folder.
                if (!ZipDirectory(folder, zipStream, Path.Combine(parentFolderName, Path.GetFileName(folderToZip))))
                {
                    return false;
                }
            }

            return result;
        }

        /// <summary>
        /// 压缩文件夹
        /// </summary>
        public static bool ZipDirectory(string folderToZip, string zipedFile, string password)
        {
            bool result = false;
            // A missing source folder returns false before any output file is created.
            if (!Directory.Exists(folderToZip))
            {
                return result;
            }
            // File.Create overwrites an existing archive at zipedFile.
            ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipedFile));
            // Compression level on SharpZipLib's 0-9 scale, where 9 is the smallest output.
            zipStream.SetLevel(6);
            if (!string.IsNullOrEmpty(password))
            {
                zipStream.Password = password;
            }
            result = ZipDirectory(folderToZip, zipStream, "");
            // Finish writes the archive's central directory; it must come before Close or the zip
            // is incomplete.
            zipStream.Finish();
            zipStream.Close();
            return result;
        }

        public static bool ZipDirectory(string folderToZip, string zipedFile)
        {
            return ZipDirectory(folderToZip, zipedFile,null);
        }

        /// <summary>
        /// 压缩文件
        /// </summary>
        public static bool ZipFile(string fileToZip, string zipedFile, string password)
        {
            bool result = true;
            ZipOutputStream zipStream = null;
            FileStream fileStream = null;
            ZipEntry ZipEntry = null;
            if (!File.Exists(fileToZip))
            {
                return false;
            }

            try
            {
                //生成文件8bit整数数组
                fileStream = File.OpenRead(fileToZip);
                // The whole source file is read into memory before the archive is created, so a
                // failed read leaves no output file.
                byte[] fileBytes = new byte[fileStream.Length];
                fileStream.Read(fileBytes, 0, fileBytes.Length);
                fileStream.Close();
                //创建压缩文件
                fileStream = File.Create(zipedFile);
                //定义zip输出流
                zipStream = new ZipOutputStream(fileStream);
                if (!string.IsNullOrEmpty(password))
                    zipStream.Password = password;
                //定义ZipEntry
                ZipEntry = new ZipEntry(Path.GetFileName(fileToZip));
                // The entry name is the bare file name, so the source's folder path is not stored
                // in the archive.
                zipStream.PutNextEntry(ZipEntry);
                zipStream.SetLevel(6);
                //写入压缩文件
                zipStream.Write(fileBytes, 0, fileBytes.Length);
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (zipStream != null)
                {
                    // Finishing in finally means even a failed write leaves a closed, finished
                    // archive file on disk.
                    zipStream.Finish();
                    zipStream.Close();
                }
                if (ZipEntry != null)
                {
                    ZipEntry = null;
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
            GC.Collect();
            GC.Collect(1);
            return result;
        }

        public static bool ZipFile(string fileToZip, string zipedFile)
        {
            return ZipFile(fileToZip, zipedFile, null);
        }
        //目标文件 压缩后的文件
        public static bool Zip(string fileToZip, string zipedFile, string password)
        {
            bool result = false;
            // A source path that is neither an existing folder nor an existing file returns false.
            if (Directory.Exists(fileToZip))
            {
                result = ZipDirectory(fileToZip, zipedFile, password);
            }
            else if (File.Exists(fileToZip))
            {
                result = ZipFile(fileToZip, zipedFile, password);
            }
            return result;
        }

        public static bool Zip(string fileToZip, string zipedFile)
        {
            return Zip(fileToZip, zipedFile, null);
        }

        /// <summary>
        /// 解压功能(解压压缩文件到指定目录)
        /// </summary>
        /// <param name="fileToUnZip">待解压的文件</param>
        /// <param name="zipedFolder">指定解压目标目录</param>
        /// <param name="password">密码</param>
        public static bool UnZip(string fileToUnZip, string zipedFolder, string password)
        {
            bool result = true;
            FileStream fileStream = null;
            ZipInputStream zipStream = null;
            ZipEntry ZipEntry = null;
            string fileName;
            if (!File.Exists(fileToUnZip))
            {
                return false;
            }

            // The target folder is created before the try, so failures here are not turned into
            // false.
            if (!Directory.Exists(zipedFolder))
            {
                Directory.CreateDirectory(zipedFolder);
            }
            try
            {
                zipStream = new ZipInputStream(File.OpenRead(fileToUnZip));
                if (!string.IsNullOrEmpty(password))
                {
                    zipStream.Password = password;
                }

                while ((ZipEntry = zipStream.GetNextEntry()) != null)
                {
                    // Entries with an empty name are skipped.
                    if (!string.IsNullOrEmpty(ZipEntry.Name))
                    {
                        fileName = Path.Combine(zipedFolder, ZipEntry.Name);
                        // Forward slashes from the archive are turned into Windows separators so
                        // the trailing-separator test below works.
                        fileName = fileName.Replace('/', '\\');
                        //目标路径须位于解压目录之内
                        if (!IsInsideFolder(zipedFolder, fileName))
                        {
                            // Such an entry is skipped silently and the call can still return
                            // true. For example, "../x.txt" resolves above zipedFolder.
                            continue;
                        }
                        //判断文件路径是否是文件夹
                        if (fileName.EndsWith("\\"))
                        {
                            // A trailing separator marks a folder entry: the folder is created and
                            // no data is read.
                            Directory.CreateDirectory(fileName);
                            continue;
                        }
                        // Overwrites an existing file. The parent folder is created first if it is
                        // missing.
                        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                        fileStream = File.Create(fileName);
                        int size = 2048;
                        byte[] data = new byte[size];
                        // Copies in 2048-byte chunks; Read returns 0 at the end of the current
                        // entry's data.
                        while (true)
                        {
                            size = zipStream.Read(data, 0, data.Length);
                            if (size > 0)
                                fileStream.Write(data, 0, size);
                            else
                                break;
                        }
                        fileStream.Close();
                    }
                }
            }
            catch
            {
                // An exception stops extraction at the current entry, and files already written
                // stay on disk.
                result = false;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
                if (zipStream != null)
                {
                    zipStream.Close();
                    zipStream.Dispose();
                }

                if (ZipEntry != null)
                {
                    ZipEntry = null;
                }
                GC.Collect();
                GC.Collect(1);
            }
            return result;
        }

        public static bool UnZip(string fileToUnZip, string zipedFolder)
        {
            return UnZip(fileToUnZip, zipedFolder, null);
        }

        private static bool IsInsideFolder(string baseFolder, string path)
        {
            // Appending one separator stops a sibling folder with the same prefix from matching:
            // base C:\out does not accept C:\outer\a.txt. GetFullPath resolves ".." parts first.
            string fullBase = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // Comparison ignores case, matching Windows paths. A path equal to the base folder
            // without a trailing separator does not pass.
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }
    }
}
