/*
 * Downloads a course update package over HTTP and installs it. DownloadCourseFile looks up the
 * package name, prepares the folders and calls StartDownloadFile. StartDownloadFile reads the
 * size, splits it into byte ranges in readft and starts one thread per range running Download.
 * Each thread writes its range to a temp file listed in _tempFiles, and the thread that sees the
 * finished count reach _threadNum calls Complete. Complete merges the temp files into the zip and
 * calls UnzipFile, which copies images into the course folder and installs the top-level JSON
 * files into the database. Progress goes out through DownloaderStatusChanged from the worker
 * threads, with _downloadSize and _threadCompleteNum updated under locker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using TALVITOR.Entity;
using TALVITOR.Utility;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;

namespace MellaZa.Subject
{
    /// <summary>
    /// Subject file downloader class
    /// </summary>
    public class SubjectFileDownloader
    {
        #region "Variables"
        /// <summary>
        /// Subject file download message event handler
        /// </summary>
        private DownloaderMessageEventHandler bw;
        /// <summary>
        /// Subject data access object
        /// </summary>
        private ClientDataExchange dal = new ClientDataExchange(DatabaseType.SqlServer, Program.MachineId);
        /// <summary>
        /// course id
        /// </summary>
        private int _courseId;
        /// <summary>
        /// Course type
        /// </summary>
        private int _courseType;
        /// <summary>
        /// Subject owner
        /// </summary>
        private string _district = "";
        /// <summary>
        /// Thread number
        /// </summary>
        private int _threadNum;
        /// <summary>
        /// File size
        /// </summary>
        private long _fileSize;
        /// <summary>
        /// extension name
        /// </summary>
        private string _extName;
        /// <summary>
        /// File Url
        /// </summary>
        private string _fileUrl;
        /// <summary>
        /// File Name
        /// </summary>
        private string _fileName;
        /// <summary>
        /// Save Path
        /// </summary>
        private string _savePath;
        /// <summary>
        /// Image Path of Course
        /// </summary>
        private string _imagePathofCourse;
        /// <summary>
        /// Thread complete number
        /// </summary>
        private short _threadCompleteNum;
        /// <summary>
        /// Is complete
        /// </summary>
        private bool _isComplete;
        /// <summary>
        /// Download size
        /// </summary>
        private volatile int _downloadSize;
        /// <summary>
        /// Thread
        /// </summary>
        public Thread[] _thread;
        /// <summary>
        /// readfilepoint 
        /// </summary>
        private List<List<int>> readft = new List<List<int>>();
        /// <summary>
        /// Temp files
        /// </summary>
        private List<string> _tempFiles = new List<string>();
        /// <summary>
        /// Locker
        /// </summary>
        object locker = new object();
        #endregion

        #region "Properties"
        /// <summary>
        /// Subject file downloader message event handler
        /// </summary>
        public event DownloaderMessageEventHandler DownloaderStatusChanged
        {
            // Handlers are combined into bw, which is invoked directly by the worker threads, so
            // handlers run on a download thread rather than the caller's thread.
            add { bw = (DownloaderMessageEventHandler)Delegate.Combine(bw, value); }
            remove { bw = (DownloaderMessageEventHandler)Delegate.Remove(bw, value); }

        }
        /// <summary>
        /// Download file's name
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        /// <summary>
        /// the file size
        /// </summary>
        public long FileSize
        {
            // Set by StartDownloadFile from the ContentLength of the first response; until then it
            // is zero.
            get { return _fileSize; }
        }

        /// <summary>
        /// the size of file has been downloaded 
        /// </summary>
        public int DownloadSize
        {
            // Sums the bytes received by all threads, updated under locker and declared volatile
            // so other threads can poll it while a download runs.
            get { return _downloadSize; }
        }
        /// <summary>
        /// The downloader file over or not
        /// </summary>
        public bool IsComplete
        {
            // Set to true by the finishing thread after Complete returns, including when Complete
            // reported an Error status for the merge or unzip.
            get { return _isComplete; }
            set { _isComplete = value; }
        }
        /// <summary>
        /// Thread number
        /// </summary>
        public int ThreadNum
        {
            get { return _threadNum; }
        }
        /// <summary>
        /// Save Path
        /// </summary>
        public string SavePath
        {
            get { return _savePath; }
            set { _savePath = value; }
        }
        #endregion

        #region "Constructors"
        /// <summary>
        /// Construct
        /// </summary>
        public SubjectFileDownloader()
        {

        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Start Download courwse file
        /// </summary>
        /// <param name="courseId">course id</param>
        /// <param name="district">Subject owner</param>
        public bool DownloadCourseFile(int courseId, int courseType, string district)
        {
            _courseId = courseId;
            _courseType = courseType;
            _district = district;

            // An empty name means no update package exists, so nothing is started and false is
            // returned.
            string fileName = dal.GetCourseUpdateName(courseId, courseType, district);
            if (fileName.Length == 0)
            {
                return false;
            }
            // The package URL is the looked-up name plus ".zip"; locally it is always saved as
            // course.zip.
            _fileUrl = ServiceBuilder.GetWebURL(fileName + ".zip");
            _fileName = "course.zip";
            _savePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "InstallCourseZip");
            // Images go under the current directory; for courseId 12 the folder is
            // services/Course12.
            _imagePathofCourse = Path.Combine(FileHelper.GetCurrentDirectory(), "services/Course" + courseId.ToString());
            if (!Directory.Exists(_savePath))
            {
                Directory.CreateDirectory(_savePath);
            }
            // UnzipFile reads this exact path, so a file left by an earlier run is removed before
            // downloading.
            if (File.Exists(Path.Combine(_savePath, _fileName)))
            {
                File.Delete(Path.Combine(_savePath, _fileName));
            }
            if (!Directory.Exists(_imagePathofCourse))
            {
                Directory.CreateDirectory(_imagePathofCourse);
            }
            // With one thread StartDownloadFile requests the whole file as a single range; _thread
            // is sized from this count.
            _threadNum = 1;
            _thread = new Thread[_threadNum];
            //start download file
            StartDownloadFile();
            return true;
        }
        #endregion

        #region "Private Methods"

        /// <summary>
        /// Resolves a relative path under a base folder; returns null if it leaves that folder
        /// </summary>
        private static string GetPathInside(string baseFolder, string relativePath)
        {
            // Normalizes the base so it ends with a separator; otherwise a sibling such as
            // "Unzip2" would pass a prefix check against "Unzip". For base C:\d\Unzip, "..\x.json"
            // resolves to C:\d\x.json, which lacks the prefix C:\d\Unzip\ and yields null. The
            // comparison ignores case.
            string basePath = Path.GetFullPath(baseFolder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(Path.Combine(basePath, relativePath));
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
        }

        /// <summary>
        /// Returns null when the JSON text cannot be turned into a DataTable; that null is passed
        /// on to InstallSubject unchanged.
        /// </summary>
        private DataTable ReadFileToDataTable(string fileName)
        {
            string val = FileHelper.ReadStringFromFile(fileName, System.Text.Encoding.UTF8);
            try
            {
                return JsonConvert.DeserializeObject<DataTable>(val);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Picks the import routine from the entry name. course.json, courseoutline.json and names
        /// starting with coursesubject.json (such as "coursesubject.json2") queue commands into
        /// comms, which run as one batch. courseitem.json is applied directly. Any other name
        /// commits an empty transaction.
        /// </summary>
        private void InstallSubject(string fileName, DataTable tbl)
        {
            DBCommandItemCollection comms = new DBCommandItemCollection();
            dal.BeginTran();
            try
            {
                switch (fileName)
                {

                    case "course.json":
                        dal.DownloadCourseChapter(tbl, ref comms);
                        break;
                    case "courseitem.json":
                        dal.UpdateCourseItemChangeDate(_courseId, tbl);
                        break;
                    case "courseoutline.json":
                        dal.DownloadCourseOutline(tbl, ref comms);
                        break;
                    default:
                        if (fileName.StartsWith("coursesubject.json"))
                        {
                            dal.DownloadCourseSubject(tbl, ref comms, false);
                        }
                        break;

                }
                if (comms.Count > 0)
                {
                    dal.ExecuteDBCommandItems(comms);
                }
                dal.CommitTran();
            }
            catch
            {
                dal.RollbackTran();
                throw;
            }

        }
        /// <summary>
        /// Unzip the file
        /// </summary>
        public void UnzipFile()
        {
            // The extraction folder is deleted and recreated, so entries from an earlier package
            // can't mix with this one.
            string folder = Path.Combine(_savePath, "Unzip");
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(folder + "\\Image");
            FileStream zipFile = File.OpenRead(Path.Combine(_savePath, _fileName));
            ZipInputStream zipStream = new ZipInputStream(zipFile);
            List<string> filelst = new List<string>();
            try
            {
                ZipEntry ent = zipStream.GetNextEntry();
                while (ent != null)
                {
                    // Entries whose names would resolve outside the extraction folder are skipped
                    // entirely: not written, not installed, not copied.
                    string entryPath = GetPathInside(folder, ent.Name);
                    if (entryPath == null)
                    {
                        ent = zipStream.GetNextEntry();
                        continue;
                    }
                    // Names with backslashes get their parent directories created first, so
                    // File.Create below can open the target path.
                    if (ent.Name.IndexOf("\\") >= 0)
                    {
                        int index = ent.Name.LastIndexOf("\\");
                        string directory = ent.Name.Substring(0, index);
                        Directory.CreateDirectory(folder + "\\" + directory + "\\");
                    }
                    // Directory entries and entries whose recorded CRC is zero, which includes
                    // empty files, are not written to disk.
                    if (!ent.IsDirectory && ent.Crc != 0L)
                    {
                        int size = 2048;
                        byte[] data = new byte[size];
                        FileStream fileStream = File.Create(entryPath);
                        while (true)
                        {
                            size = zipStream.Read(data, 0, data.Length);
                            if (size <= 0)
                            {
                                break;
                            }
                            fileStream.Write(data, 0, size);
                        }
                        fileStream.Close();
                    }
                    // Entries at the top level of the archive are treated as data files to
                    // install. Entries with a '/' are treated as images and are not installed.
                    if (ent.Name.IndexOf("/") == -1)
                    {
                        filelst.Add(ent.Name);
                    }
                    else
                    {
                        // Drops the first path segment: "Image/a.png" becomes "a.png" and is
                        // copied to services/Course12\a.png, replacing any existing file. Nothing
                        // is copied unless the entry was actually written.
                        string imageName = ent.Name.Replace("/", "\\");
                        string imageFile = GetPathInside(_imagePathofCourse, imageName.Substring(imageName.IndexOf("\\") + 1));
                        if (imageFile != null && File.Exists(entryPath))
                        {
                            if (File.Exists(imageFile))
                            {
                                File.Delete(imageFile);
                            }
                            File.Copy(entryPath, imageFile);
                        }
                    }
                    ent = zipStream.GetNextEntry();
                }
            }
            finally
            {
                // Both streams are closed before the installs start, since the zip and the folder
                // are deleted afterwards.
                zipStream.Close();
                zipFile.Close();
            }
            //更新文件列表总数
            if (bw != null)
            {
                // Listeners get the number of files to install; each file then raises one File
                // event whether it installed or failed, so the count always reaches the total.
                bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.UpdateTotal, filelst.Count));
            }
            // The install loop is wrapped between these two calls for this course, and
            // EndDownloadSubjectFull runs even when single files fail.
            dal.StartDownloadSubjectFull(_courseId);
            foreach (string file in filelst)
            {
                try
                {
                    DataTable tbl = ReadFileToDataTable(folder + "\\" + file);
                    InstallSubject(file, tbl);
                }
                catch (Exception ex)
                {
                    AppFun.WriteErrorLogToFile("安装科目文件发生错误！" + ex.Message);
                }
                if (bw != null)
                {
                    bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.File, 1));//更新当前文件下载数
                }
            }
            dal.EndDownloadSubjectFull(_courseId);
            // delete unzip file and directory
            if (File.Exists(Path.Combine(_savePath, _fileName)))
            {
                File.Delete(Path.Combine(_savePath, _fileName));
            }
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            if (bw != null)
            {
                bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.Unzip, 0));
            }
        }
        /// <summary>
        /// 解压zip包
        /// </summary>
        /// <param name="fileToUnZip">待解压的文件</param>
        /// <param name="zipedFolder">指定解压到的文件夹</param>
        /// <param name="password">解压密码</param>
        private bool UnZip(string fileToUnZip, string zipedFolder, string password)
        {

            // Extracts every entry of fileToUnZip into zipedFolder, using the password when one is
            // given. It returns false when the source is missing or any exception occurs, and true
            // otherwise.
            bool result = true;
            FileStream fileStream = null;
            ZipInputStream zipStream = null;
            ZipEntry ent = null;

            if (!File.Exists(fileToUnZip))
            {
                return false;
            }
            if (!Directory.Exists(zipedFolder))
            {
                Directory.CreateDirectory(zipedFolder);
            }
            try
            {
                zipStream = new ZipInputStream(File.OpenRead(fileToUnZip));
                if (!string.IsNullOrEmpty(password))
                {
                    zipStream.Password = password;  //设置密码  
                }
                while ((ent = zipStream.GetNextEntry()) != null)
                {
                    if (!string.IsNullOrEmpty(ent.Name))
                    {
                        // Entries that would land outside zipedFolder are skipped.
                        if (GetPathInside(zipedFolder, ent.Name) == null)
                        {
                            continue;
                        }
                        string fileName = Path.Combine(zipedFolder, ent.Name);
                        // After '/' is turned into '\', a name ending in a separator is a
                        // directory entry and only creates that directory.
                        fileName = fileName.Replace('/', '\\');
                        if (fileName.EndsWith("\\"))
                        {
                            Directory.CreateDirectory(fileName);
                            continue;
                        }
                        fileStream = File.Create(fileName);
                        int size = 2048;
                        byte[] data = new byte[size];
                        while (true)
                        {
                            size = zipStream.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                fileStream.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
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
                if (ent != null)
                {
                    ent = null;
                }
                GC.Collect();
                GC.Collect(1);
            }
            return result;
        }

        /// <summary>
        /// Start to download the file
        /// </summary>
        private void StartDownloadFile()
        {
            // This first request only reads the final response URI, after any redirects, and the
            // content length. The data itself is fetched by separate range requests.
            HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(_fileUrl);
            HttpWebResponse myRes = (HttpWebResponse)myReq.GetResponse();
            _extName = myRes.ResponseUri.ToString().Substring(myRes.ResponseUri.ToString().LastIndexOf('.'));
            _fileSize = myRes.ContentLength;

            // An empty package starts no threads and reports Unzip status directly, the same
            // status UnzipFile sends when it finishes.
            if (_fileSize == 0)
            {
                if (bw != null)
                {
                    bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.Unzip, 0));
                }
                return;
            }
            if (bw != null)
            {
                bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.Total, (int)_fileSize));
            }
            // Ranges are inclusive byte offsets, and the last range takes the remainder. For 10007
            // bytes on 3 threads the block is 3335 with remainder 2, giving 0–3334, 3335–6669 and
            // 6670–10006. With one thread the range is 0 to size−1.
            int blockSize = (int)(_fileSize / _threadNum);
            int remainder = (int)(_fileSize % _threadNum);
            myReq.Abort();
            myRes.Close();
            //多线程下载    
            for (int i = 0; i < _threadNum; i++)
            {
                List<int> range = new List<int>();
                range.Add(i * blockSize);
                if (remainder != 0 && _threadNum - 1 == i)
                {
                    range.Add(i * blockSize + blockSize + remainder - 1);
                }
                else
                {
                    range.Add(i * blockSize + blockSize - 1);
                }
                readft.Add(range);
                //这个地方千万注意，一定要写在循环中，不然谁也不知道到底是哪个线程在下载了
                _thread[i] = new Thread(Download);
                // The thread name is the thread's index into readft and the suffix of its temp
                // file, which is how Download finds its range.
                _thread[i].Name = i.ToString();
                _thread[i].Start();
            }

        }
        /// <summary>
        /// download one single file
        /// </summary>
        private void Download()
        {
            Stream source = null;
            FileStream fileStreamss = null;
            try
            {
                // Each thread writes to its own file, for example temp_course.zip_0 in the save
                // folder. Complete merges these files in the order they were added to _tempFiles.
                string temppath = string.Format("{0}\\temp_{1}_{2}", _savePath, FileName, Thread.CurrentThread.Name);
                _tempFiles.Add(temppath);
                HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(_fileUrl);

                // Asks the server for only this thread's inclusive byte range from readft.
                myReq.AddRange(readft[Convert.ToInt32(Thread.CurrentThread.Name)][0], readft[Convert.ToInt32(Thread.CurrentThread.Name)][1]);//给请求的对象加入读取的范围

                HttpWebResponse myRes = (HttpWebResponse)myReq.GetResponse();
                source = myRes.GetResponseStream();//获取打开的网络文件的流对象
                fileStreamss = new FileStream(temppath, FileMode.Create);
                int lengthRead = 1024 * 5;
                byte[] readBuffer = new byte[lengthRead];
                int n = source.Read(readBuffer, 0, lengthRead);
                while (n > 0)
                {
                    if (bw != null)
                    {
                        // Each chunk raises a Pross event carrying that chunk's byte count, so
                        // listeners add the counts up themselves; _downloadSize keeps the same
                        // sum.
                        bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.Pross, n));
                    }
                    lock (locker)
                    {
                        _downloadSize += n;
                    }
                    fileStreamss.Write(readBuffer, 0, n);
                    n = source.Read(readBuffer, 0, lengthRead);
                }


                lock (locker)
                {
                    // The thread is counted as finished only after its whole range has been
                    // written; a failed thread is never counted.
                    _threadCompleteNum++;
                }

            }
            catch (Exception ex)
            {
                // The failure is logged and reported as an Error status; no merge follows.
                if (bw != null)
                {
                    bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.Error, 0));
                }
                AppFun.WriteErrorLogToFile("Download failed: " + ex.Message);
            }
            finally
            {
                if (source != null) source.Close();
                if (fileStreamss != null) fileStreamss.Close();
            }

            // The thread that finds every thread counted runs the merge and unzip on its own
            // thread.
            if (_threadCompleteNum == _threadNum)
            {
                Complete();
                _isComplete = true;
            }
        }

        /// <summary>
        /// Complete
        /// </summary>
        private void Complete()
        {
            FileStream fileStream = null;
            BinaryWriter binaryWriter = null;
            //合并文件方法
            try
            {
                // The merged file is the same save-folder path that UnzipFile opens.
                fileStream = new FileStream(string.Format("{0}\\{1}", _savePath, FileName), FileMode.Create);
                binaryWriter = new BinaryWriter(fileStream);
                foreach (string temp in _tempFiles)
                {
                    using (FileStream tempfileStream = new FileStream(temp, FileMode.Open))
                    {
                        BinaryReader binaryreader = new BinaryReader(tempfileStream);
                        // Each temp file is read fully into memory and appended, then deleted once
                        // it has been copied.
                        binaryWriter.Write(binaryreader.ReadBytes((int)tempfileStream.Length));
                        binaryreader.Close();
                    }

                    File.Delete(temp);
                }
            }
            catch (Exception ex)
            {
                if (bw != null)
                {
                    bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.Error, 0));

                }
                AppFun.WriteErrorLogToFile("文件合并发生错误！" + ex.Message);
            }
            finally
            {
                if (binaryWriter != null) binaryWriter.Close();
                if (fileStream != null) fileStream.Close();
            }
            if (bw != null)
            {
                // Complete status is raised even after a merge error, and extraction is still
                // attempted.
                bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.Complete, 0));
            }
            //合并后解压
            try
            {           
                // Extraction and installation run here on the download thread; any failure is
                // logged and reported as Error status instead of being thrown.
                UnzipFile();
            }
            catch (Exception ex)
            {
                if (bw != null)
                {
                    bw(this, new DownloaderMessageEventArgs((short)DownloaderStatus.Error, 0));

                }
                AppFun.WriteErrorLogToFile("解压文件发生错误！" + ex.Message);
            }
        }
        #endregion
    }
}
