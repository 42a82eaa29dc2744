using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace HiAssetBundle
{
    /// <summary>
    /// Brings the resource folder (AssetBundleUtility.GetFileFolder) up to the server's resource list:
    /// fetches the list (one "name\tsize\tmd5\turl" line a file) and checks it against its MD5, then
    /// downloads one after the other the files whose copy in the folder is missing or differs, checking
    /// each against its MD5. Errors go to the error handler: 1 network, 2 storage.
    /// </summary>
    public class FileUpdateMgr
    {
        private class ResFile
        {
            public string name;
            public long size;
            public string md5;
            public string url;
        }

        private List<ResFile> mFiles = new List<ResFile>();
        private int mRecentIndex;
        private Action<string, int> mErrorHandler;

        /// <summary>Bytes of the files downloaded so far.</summary>
        public long finishedFileSize;
        /// <summary>Bytes of all the files to download.</summary>
        public long totalFileSize;
        /// <summary>Share of the downloaded archives unpacked by DoDecompressFile, 0 to 1.</summary>
        public float progress;

        public void Init(string listUrl, string listMD5, Action<float> onListReady, Action<string, int> errorHandler)
        {
            mErrorHandler = errorHandler;
            WWWLoader.Instance.Load(listUrl, www =>
            {
                if (www.error != null)
                {
                    errorHandler(www.error, 1);
                    return;
                }
                if (MD5Hex(www.bytes) != listMD5)
                {
                    errorHandler("resource list MD5 mismatch", 1);
                    return;
                }
                mFiles.Clear();
                totalFileSize = 0;
                foreach (string line in Encoding.UTF8.GetString(www.bytes).Split('\n'))
                {
                    string[] fields = line.TrimEnd('\r').Split('\t');
                    if (fields.Length < 4)
                    {
                        continue;
                    }
                    ResFile file = new ResFile();
                    file.name = fields[0];
                    file.size = long.Parse(fields[1]);
                    file.md5 = fields[2];
                    file.url = fields[3];
                    string path = LocalPath(file);
                    if (!File.Exists(path) || MD5Hex(IOManager.Instance.ReadFile(path)) != file.md5)
                    {
                        mFiles.Add(file);
                        totalFileSize += file.size;
                    }
                }
                onListReady(totalFileSize);
            });
        }

        public void StartUpdate(Action onFinished)
        {
            finishedFileSize = 0;
            mRecentIndex = 0;
            DownloadNext(onFinished);
        }

        private void DownloadNext(Action onFinished)
        {
            if (mRecentIndex >= mFiles.Count)
            {
                onFinished();
                return;
            }
            ResFile file = mFiles[mRecentIndex];
            WWWLoader.Instance.Load(file.url, www =>
            {
                if (www.error != null)
                {
                    mErrorHandler(www.error, 1);
                    return;
                }
                if (MD5Hex(www.bytes) != file.md5)
                {
                    mErrorHandler(file.name + " MD5 mismatch", 1);
                    return;
                }
                try
                {
                    IOManager.Instance.WriteFile(LocalPath(file), www.bytes);
                }
                catch (IOException e)
                {
                    mErrorHandler(e.Message, 2);
                    return;
                }
                finishedFileSize += file.size;
                mRecentIndex++;
                DownloadNext(onFinished);
            });
        }

        /// <summary>Bytes of the file downloading now that have arrived.</summary>
        public float GetExtraDownloadingSize()
        {
            if (mRecentIndex >= mFiles.Count || WWWLoader.Instance.www == null)
            {
                return 0;
            }
            return WWWLoader.Instance.www.progress * mFiles[mRecentIndex].size;
        }

        public string GetRecentProgressFileName()
        {
            return mRecentIndex < mFiles.Count ? mFiles[mRecentIndex].name : string.Empty;
        }

        /// <summary>Unpacks the downloaded .zip archives into the resource folder, one a frame.</summary>
        public IEnumerator DoDecompressFile()
        {
            List<ResFile> archives = mFiles.FindAll(f => f.name.EndsWith(".zip"));
            progress = 0;
            for (int i = 0; i < archives.Count; i++)
            {
                ZipFile.ExtractToDirectory(LocalPath(archives[i]), AssetBundleUtility.GetFileFolder(), true);
                progress = (i + 1) / (float)archives.Count;
                yield return null;
            }
            progress = 1;
        }

        private static string LocalPath(ResFile file)
        {
            return AssetBundleUtility.GetFileFolder() + "/" + Path.GetFileName(file.name);
        }

        private static string MD5Hex(byte[] data)
        {
            return Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant();
        }
    }
}
