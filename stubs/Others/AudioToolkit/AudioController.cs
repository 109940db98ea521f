// Stand-in for the ClockStone Audio Toolkit: AudioController records what plays and the music state; no sound. Not the library; see README.
using System.Collections.Generic;
using UnityEngine;

public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    public static bool DoesInstanceExist()
    {
        UnityEngine.Object instance = FindObjectOfType<T>();
        return instance != null;
    }
}

// The static calls work with or without an AudioController in the scene. Sounds have no length here:
// a sound counts as playing from Play until Stop, the music until StopMusic or other music.
public class AudioController : SingletonMonoBehaviour<AudioController>
{
    // Every sound and music track started, in order.
    public static readonly List<string> PlayedLog = new List<string>();
    public static readonly Dictionary<string, float> CategoryVolumes = new Dictionary<string, float>();
    public static string CurrentMusic { get; private set; }

    static readonly HashSet<string> playing = new HashSet<string>();
    static string[] musicPlaylist = new string[0];
    static bool playlistPlaying;

    public static void Play(string audioID)
    {
        PlayedLog.Add(audioID);
        playing.Add(audioID);
    }

    public static bool IsPlaying(string audioID) => playing.Contains(audioID) || audioID == CurrentMusic;

    public static void Stop(string audioID)
    {
        playing.Remove(audioID);
        if (audioID == CurrentMusic)
            StopMusic();
    }

    public static void PlayMusic(string audioID)
    {
        PlayedLog.Add(audioID);
        CurrentMusic = audioID;
        playlistPlaying = false;
    }

    public static void StopMusic()
    {
        CurrentMusic = null;
        playlistPlaying = false;
    }

    public static void SetMusicPlaylist(string[] playlist) => musicPlaylist = (string[])playlist.Clone();

    public static string[] GetMusicPlaylist() => (string[])musicPlaylist.Clone();

    // Plays the playlist's first track; with no track lengths it never moves on to the next.
    public static void PlayMusicPlaylist()
    {
        if (musicPlaylist.Length == 0)
            return;
        PlayMusic(musicPlaylist[0]);
        playlistPlaying = true;
    }

    public static bool IsPlaylistPlaying() => playlistPlaying;

    public static void SetCategoryVolume(string name, float volume) => CategoryVolumes[name] = volume;
}
