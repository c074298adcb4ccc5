/*
 * Downloads files over HTTP into the data folders. DownloadAFile fetches a URL into a folder
 * (under the persistent data path unless absolute), reporting progress, then completion or
 * failure (an HTTP error, no connection, or no answer within the timeout). UpdateGame reads a
 * version file ({"version": n, "url": "<package>"}) and fetches the package into "update/" when
 * its version is newer than the one given; DownloadSonApp fetches a sub-app package into
 * "apps/<name>/" unless that version or a newer one is installed there. Both report through
 * OnProgress, OnComplete (the file's path), OnFail (the error) and OnNoUpdate. A download is
 * written beside its target and moved there when whole; InitGame removes any left unfinished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// Works as a singleton: Instance makes a persistent GameObject on first use, and Awake stores any
/// instance that is created, so the most recently awakened one wins.
/// </summary>
public sealed class AppUpdateAndDownloader : MonoBehaviour
{
    /// <summary>
    /// A file is written under its final name plus this suffix, and InitGame deletes any files that
    /// still carry it.
    /// </summary>
    const string Partial = ".download";

    /// <summary>
    /// JsonUtility fills these fields by name from version.json, and a missing field keeps its
    /// default, 0 or null.
    /// </summary>
    [Serializable]
    class VersionInfo
    {
        public int version;
        public string url;
    }

    // Waits for one URL and writes its body to file.
    class FileDownloader : BaseDownloader
    {
        /// <summary>
        /// Set to null by Dispose, and keepWaiting then returns false at once.
        /// </summary>
        private TimeoutWebRequest m_request;
        private readonly string m_file;
        private readonly Action<float> m_progress;

        /// <summary>
        /// Filled only when the download fails, with the request's error or "timeout".
        /// </summary>
        public string error;

        public FileDownloader(string url, string file, Action<float> progress, float timeout)
        {
            m_request = new TimeoutWebRequest(url, timeout);
            m_file = file;
            m_progress = progress;
        }

        /// <summary>
        /// Polled while the Download coroutine waits on this object. Each poll reports progress. On
        /// the poll where the request stops, it records the error or writes the file, then disposes
        /// the request.
        /// </summary>
        public override bool keepWaiting
        {
            get
            {
                if (m_request == null) return false;
                bool waiting = m_request.keepWaiting;
                // Progress is reported before the waiting test, so the poll on which the request
                // finishes also reports its final value.
                if (m_progress != null) m_progress(m_request.request.downloadProgress);
                if (waiting) return true;
                UnityWebRequest r = m_request.request;
                if (m_request.isError || r.isHttpError)
                {
                    _isError = true;
                    // A request that is not done stopped because TimeoutWebRequest ran out of
                    // time, so there is no server error to report.
                    error = r.isDone ? r.error : "timeout";
                }
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(m_file));
                    // An empty body is written as a zero-byte file. The move with overwrite then
                    // replaces the target, so an interrupted write leaves only the partial file
                    // behind.
                    File.WriteAllBytes(m_file + Partial, r.downloadHandler.data ?? new byte[0]);
                    File.Move(m_file + Partial, m_file, true);
                }
                // Releases the request once the outcome is recorded, and later polls return false.
                Dispose();
                return false;
            }
        }

        public override void Dispose()
        {
            if (m_request != null) m_request.Dispose();
            m_request = null;
        }
    }

    private static AppUpdateAndDownloader m_instance;

    public Action<float> OnProgress;
    public Action<string> OnComplete;
    public Action<string> OnFail;
    public Action OnNoUpdate;
    /// <summary>
    /// Passed to each new TimeoutWebRequest; changing it affects only downloads started afterwards.
    /// </summary>
    private float timeout = 15f;

    /// <summary>
    /// Holds the downloaders still in flight so that CancelDownload can dispose them.
    /// </summary>
    private readonly List<FileDownloader> m_downloads = new List<FileDownloader>();
    /// <summary>
    /// Holds the coroutines that Run started; each one removes itself when its routine ends.
    /// </summary>
    private readonly List<Coroutine> m_routines = new List<Coroutine>();

    public static AppUpdateAndDownloader Instance
    {
        get
        {
            if (m_instance == null)
            {
                GameObject go = new GameObject("AppUpdateAndDownloader");
                DontDestroyOnLoad(go);
                m_instance = go.AddComponent<AppUpdateAndDownloader>();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// Tests for an instance without creating one, unlike Instance.
    /// </summary>
    public static bool IsInited() { return m_instance != null; }

    private void Awake()
    {
        m_instance = this;
    }

    static string UpdateFolder { get { return Path.Combine(Application.persistentDataPath, "update"); } }
    static string AppFolder(string name) { return Path.Combine(Application.persistentDataPath, "apps", name); }

    /// <summary>
    /// Creates the update and apps folders, then removes leftover partial files from them and from
    /// all their subfolders.
    /// </summary>
    public void InitGame()
    {
        foreach (string dir in new[] { UpdateFolder, Path.Combine(Application.persistentDataPath, "apps") })
        {
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(dir, "*" + Partial, SearchOption.AllDirectories)) File.Delete(f);
        }
    }

    /// <summary>
    /// SonApp writes the version file only after the package is saved, so a failed install does not
    /// count as installed.
    /// </summary>
    public bool IsAppIsInstalled(string name)
    {
        return File.Exists(Path.Combine(AppFolder(name), "version"));
    }

    public void DeleteApp(string name)
    {
        if (Directory.Exists(AppFolder(name))) Directory.Delete(AppFolder(name), true);
    }

    // Stops every running download; none of its callbacks is called.
    public void CancelDownload()
    {
        // Coroutines are stopped first so that none of them resumes after its downloader is
        // disposed.
        foreach (Coroutine c in m_routines) StopCoroutine(c);
        foreach (FileDownloader d in m_downloads) d.Dispose();
        m_routines.Clear();
        m_downloads.Clear();
    }

    // With skipExisting, a file already there counts as downloaded.
    public void DownloadAFile(string url, string folder, string name, Action<float> progress = null, Action complete = null, Action fail = null, bool skipExisting = false)
    {
        // Path.Combine drops everything before an absolute part, so an absolute folder ignores the
        // persistent data path.
        string file = Path.Combine(Application.persistentDataPath, folder, name);
        if (skipExisting && File.Exists(file))
        {
            if (complete != null) complete();
            return;
        }
        // Turns the success flag into the caller's complete or fail callback; the shared
        // OnComplete and OnFail handlers are not used here.
        Run(Download(url, file, progress, ok =>
        {
            if (ok) { if (complete != null) complete(); }
            else if (fail != null) fail();
        }));
    }

    public void UpdateGame(string url, int version)
    {
        Run(CheckUpdate(url, version));
    }

    public void DownloadSonApp(string url, int version)
    {
        Run(SonApp(url, version));
    }

    void Run(IEnumerator routine)
    {
        Coroutine c = null;
        // The lambda captures the variable c, so the Remove reads the value that StartCoroutine
        // returned once Tracked ends.
        c = StartCoroutine(Tracked(routine, () => m_routines.Remove(c)));
        if (c != null) m_routines.Add(c);
    }

    /// <summary>
    /// Runs the routine as a nested coroutine, then calls done, so the finished coroutine leaves
    /// m_routines.
    /// </summary>
    IEnumerator Tracked(IEnumerator routine, Action done)
    {
        yield return routine;
        done();
    }

    IEnumerator Download(string url, string file, Action<float> progress, Action<bool> result, Action<string> error = null)
    {
        FileDownloader d = new FileDownloader(url, file, progress, timeout);
        m_downloads.Add(d);
        // The coroutine resumes only after keepWaiting returns false.
        yield return d;
        m_downloads.Remove(d);
        if (d.isError)
        {
            Debug.LogWarning("AppUpdateAndDownloader>>" + url + ": " + d.error);
            if (error != null) error(d.error);
        }
        // Called on both success and failure, with true only when no error was recorded.
        result(!d.isError);
    }

    IEnumerator CheckUpdate(string url, int version)
    {
        // The version file is downloaded again on every check and overwrites the last copy.
        string versionFile = Path.Combine(UpdateFolder, "version.json");
        bool ok = false;
        string error = null;
        // Iterators cannot take out or ref parameters, so these lambdas copy the outcome into
        // locals.
        yield return Download(url, versionFile, null, r => ok = r, e => error = e);
        if (!ok) { Fail(error); yield break; }
        VersionInfo info = JsonUtility.FromJson<VersionInfo>(File.ReadAllText(versionFile));
        // An equal version counts as no update: given 3, a file with 3 calls OnNoUpdate and a file
        // with 4 downloads.
        if (info.version <= version)
        {
            if (OnNoUpdate != null) OnNoUpdate();
            yield break;
        }
        // The package is named after the last segment of the URL path: a LocalPath of
        // /p/game_4.zip gives update/game_4.zip. Any query string is not part of LocalPath.
        string package = Path.Combine(UpdateFolder, Path.GetFileName(new Uri(info.url).LocalPath));
        yield return Download(info.url, package, OnProgress, r => ok = r, e => error = e);
        if (ok) { if (OnComplete != null) OnComplete(package); }
        else Fail(error);
    }

    IEnumerator SonApp(string url, int version)
    {
        string fileName = Path.GetFileName(new Uri(url).LocalPath);
        // The app folder comes from the file name without its extension, so pets.zip goes to
        // apps/pets/pets.zip.
        string folder = AppFolder(Path.GetFileNameWithoutExtension(fileName));
        string versionFile = Path.Combine(folder, "version");
        int installed;
        // A missing or non-numeric version file leads to a download; only an installed version at
        // least as new skips it.
        if (File.Exists(versionFile) && int.TryParse(File.ReadAllText(versionFile), out installed) && installed >= version)
        {
            if (OnNoUpdate != null) OnNoUpdate();
            yield break;
        }
        string package = Path.Combine(folder, fileName);
        bool ok = false;
        string error = null;
        yield return Download(url, package, OnProgress, r => ok = r, e => error = e);
        if (!ok) { Fail(error); yield break; }
        // The version is recorded only after the package is saved, so a failed download keeps the
        // old record.
        File.WriteAllText(versionFile, version.ToString());
        if (OnComplete != null) OnComplete(package);
    }

    void Fail(string error)
    {
        if (OnFail != null) OnFail(error);
    }
}
