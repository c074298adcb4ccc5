/*
 * Plays sound effects, music and one background music on AudioSources of its own object. Sounds
 * are named by a path under the folder loadPath names (and searchPath), or given as clips; a
 * clip's path is its name. Each music gets a GUID handle to stop or find it by. volume scales the
 * effects and musics, bgMusicVolume the background music, on the playing sources too. The path
 * overloads take one more flag, cache, which keeps the loaded clip for the next play.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// A singleton like AppUpdateAndDownloader: Instance creates a persistent object on first use, and
/// Awake registers any instance that is created.
/// </summary>
public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Resources loads through Resources.Load; the other values choose the root folder that the
    /// path is joined to.
    /// </summary>
    public enum LoadPath { Resources, StreamingAssets, PersistentData, TemporaryCache }

    /// <summary>
    /// volume is the play's own level before the master volume scales it, kept so that a master
    /// change can rescale it.
    /// </summary>
    class Playing
    {
        public AudioSource source;
        public string path;
        public float volume;
    }

    private static AudioManager m_instance;

    public LoadPath loadPath = LoadPath.Resources;
    public string searchPath = "";

    private float m_volume = 1f;
    private float m_bgMusicVolume = 1f;
    /// <summary>
    /// Made on first use through BgmAudioSource and kept apart from the effect pool.
    /// </summary>
    private AudioSource m_bgm;
    /// <summary>
    /// Effect sources stay in this list after they finish, and FreeSource reuses them.
    /// </summary>
    private readonly List<Playing> m_effects = new List<Playing>();
    /// <summary>
    /// Keyed by the GUID string that PlayMusic returns.
    /// </summary>
    private readonly Dictionary<string, Playing> m_musics = new Dictionary<string, Playing>();
    /// <summary>
    /// Keyed by the path as given, before searchPath is joined on.
    /// </summary>
    private readonly Dictionary<string, AudioClip> m_clips = new Dictionary<string, AudioClip>();

    public static AudioManager Instance
    {
        get
        {
            if (m_instance == null)
            {
                GameObject go = new GameObject("AudioManager");
                DontDestroyOnLoad(go);
                m_instance = go.AddComponent<AudioManager>();
            }
            return m_instance;
        }
    }

    public AudioSource BgmAudioSource
    {
        get
        {
            if (m_bgm == null) m_bgm = gameObject.AddComponent<AudioSource>();
            return m_bgm;
        }
    }

    public float volume
    {
        get { return m_volume; }
        set
        {
            m_volume = value;
            // The effective level is the play's volume times the master: an effect at 0.5 with the
            // master set to 0.4 plays at 0.2. The background music is not touched.
            foreach (Playing p in m_effects) p.source.volume = p.volume * value;
            foreach (Playing p in m_musics.Values) p.source.volume = p.volume * value;
        }
    }

    public float bgMusicVolume
    {
        get { return m_bgMusicVolume; }
        set
        {
            m_bgMusicVolume = value;
            BgmAudioSource.volume = value;
        }
    }

    private void Awake()
    {
        m_instance = this;
    }

    // The clip at path, or null (logged) when there is none.
    AudioClip LoadClip(string path, bool cache)
    {
        AudioClip clip;
        // A cached clip that Unity has destroyed compares equal to null, so it is loaded again.
        if (m_clips.TryGetValue(path, out clip) && clip != null) return clip;
        string name = string.IsNullOrEmpty(searchPath) ? path : Path.Combine(searchPath, path);
        if (loadPath == LoadPath.Resources)
            clip = Resources.Load<AudioClip>(Path.ChangeExtension(name, null));
        else
        {
            string root = loadPath == LoadPath.StreamingAssets ? Application.streamingAssetsPath
                : loadPath == LoadPath.PersistentData ? Application.persistentDataPath : Application.temporaryCachePath;
            // For the other LoadPath values the path is relative to the chosen root.
            string file = Path.Combine(root, name);
            if (File.Exists(file)) clip = new AudioClip { name = Path.GetFileNameWithoutExtension(file) };
        }
        // A failed load is not cached, so the next call tries again.
        if (clip == null) Debug.LogWarning("AudioManager>>no sound at " + name);
        else if (cache) m_clips[path] = clip;
        return clip;
    }

    // A source from the pool that is not playing, or a new one.
    AudioSource FreeSource()
    {
        // The method returns right after Remove, so the enumerator never advances past the change.
        // The caller adds a new entry for the reused source.
        foreach (Playing p in m_effects)
            if (!p.source.isPlaying) { m_effects.Remove(p); return p.source; }
        return gameObject.AddComponent<AudioSource>();
    }

    /// <summary>
    /// Used for effects only; music gets a fresh source in StartMusic.
    /// </summary>
    Playing Play(AudioClip clip, string path, float volume, float pitch, bool loop)
    {
        AudioSource source = FreeSource();
        source.clip = clip;
        source.volume = volume * m_volume;
        source.pitch = pitch;
        source.loop = loop;
        source.Play();
        return new Playing { source = source, path = path, volume = volume };
    }

    /// <summary>
    /// Every path overload without a cache flag caches the clip.
    /// </summary>
    public void PlaySoundEffect(string path) { PlaySoundEffect(path, 1f, 1f, true); }
    public void PlaySoundEffect(AudioClip clip) { PlaySoundEffect(clip, 1f, 1f); }
    public void PlaySoundEffect(string path, float volume) { PlaySoundEffect(path, volume, 1f, true); }
    public void PlaySoundEffect(AudioClip clip, float volume) { PlaySoundEffect(clip, volume, 1f); }
    public void PlaySoundEffect(string path, float volume, float pitch) { PlaySoundEffect(path, volume, pitch, true); }

    public void PlaySoundEffect(AudioClip clip, float volume, float pitch)
    {
        // The clip's name stands in as its path, so StopSoundEffect with that name finds it.
        m_effects.Add(Play(clip, clip.name, volume, pitch, false));
    }

    public void PlaySoundEffect(string path, float volume, float pitch, bool cache)
    {
        AudioClip clip = LoadClip(path, cache);
        // Nothing plays and nothing is added when the clip cannot be loaded.
        if (clip != null) m_effects.Add(Play(clip, path, volume, pitch, false));
    }

    public void StopSoundEffect(string path)
    {
        // Matching sources stop but stay listed, so FreeSource can reuse them.
        foreach (Playing p in m_effects)
            if (p.path == path) p.source.Stop();
    }

    public string PlayMusic(string path) { return PlayMusic(path, 1f, true, false, true); }
    public string PlayMusic(AudioClip clip) { return PlayMusic(clip, 1f, true, false); }
    public string PlayMusic(string path, float volume) { return PlayMusic(path, volume, true, false, true); }
    public string PlayMusic(AudioClip clip, float volume) { return PlayMusic(clip, volume, true, false); }
    public string PlayMusic(string path, float volume, bool loop) { return PlayMusic(path, volume, loop, false, true); }
    public string PlayMusic(AudioClip clip, float volume, bool loop) { return PlayMusic(clip, volume, loop, false); }
    public string PlayMusic(string path, float volume, bool loop, bool stopOthers) { return PlayMusic(path, volume, loop, stopOthers, true); }

    // Returns the music's GUID; stopOthers first stops every other music.
    public string PlayMusic(AudioClip clip, float volume, bool loop, bool stopOthers)
    {
        return StartMusic(clip, clip.name, volume, loop, stopOthers);
    }

    // Returns the music's GUID, or null when there is no sound at path.
    public string PlayMusic(string path, float volume, bool loop, bool stopOthers, bool cache)
    {
        AudioClip clip = LoadClip(path, cache);
        return clip == null ? null : StartMusic(clip, path, volume, loop, stopOthers);
    }

    string StartMusic(AudioClip clip, string path, float volume, bool loop, bool stopOthers)
    {
        // The keys are copied because StopMusicByGUID removes entries from m_musics.
        if (stopOthers)
            foreach (string id in new List<string>(m_musics.Keys)) StopMusicByGUID(id);
        // Each music gets its own source, which StopMusicByGUID destroys rather than pooling.
        AudioSource source = gameObject.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume * m_volume;
        source.loop = loop;
        source.Play();
        string guid = Guid.NewGuid().ToString();
        m_musics[guid] = new Playing { source = source, path = path, volume = volume };
        return guid;
    }

    public void StopMusicByGUID(string guid)
    {
        Playing p;
        // An unknown or already stopped GUID does nothing.
        if (!m_musics.TryGetValue(guid, out p)) return;
        m_musics.Remove(guid);
        p.source.Stop();
        // Destroying the AudioSource removes the component from the object.
        Destroy(p.source);
    }

    public void StopMusicByPath(string path)
    {
        // Iterates over a snapshot because each match is removed from the dictionary.
        foreach (KeyValuePair<string, Playing> kv in new List<KeyValuePair<string, Playing>>(m_musics))
            if (kv.Value.path == path) StopMusicByGUID(kv.Key);
    }

    public AudioSource GetMusicByGUID(string guid)
    {
        Playing p;
        return m_musics.TryGetValue(guid, out p) ? p.source : null;
    }

    public AudioSource GetMusicByPath(string path)
    {
        // With several musics on one path, the first one found in dictionary order is returned.
        foreach (Playing p in m_musics.Values)
            if (p.path == path) return p.source;
        return null;
    }

    public void PlayBgMusic(string path) { PlayBgMusic(path, true, true); }
    public void PlayBgMusic(string path, bool loop) { PlayBgMusic(path, loop, true); }

    public void PlayBgMusic(string path, bool loop, bool cache)
    {
        AudioClip clip = LoadClip(path, cache);
        if (clip != null) PlayBgMusic(clip, loop);
    }

    public void PlayBgMusic(AudioClip clip) { PlayBgMusic(clip, true); }

    // The clip already playing as background music goes on without a restart.
    public void PlayBgMusic(AudioClip clip, bool loop)
    {
        AudioSource bgm = BgmAudioSource;
        bgm.loop = loop;
        // If the same clip is already playing, only the loop flag changes; if it is stopped, it
        // restarts.
        if (bgm.clip == clip && bgm.isPlaying) return;
        bgm.clip = clip;
        // The background volume is applied again on each start.
        bgm.volume = m_bgMusicVolume;
        bgm.Play();
    }

    public void StopBgMusic()
    {
        BgmAudioSource.Stop();
    }

    public void StopAll() { StopAll(true); }

    // Stops every effect and music, and the background music when stopBgMusic is set.
    public void StopAll(bool stopBgMusic)
    {
        // Effects stop but keep their pooled sources; musics are stopped and their sources
        // destroyed.
        foreach (Playing p in m_effects) p.source.Stop();
        foreach (string id in new List<string>(m_musics.Keys)) StopMusicByGUID(id);
        if (stopBgMusic) StopBgMusic();
    }
}
