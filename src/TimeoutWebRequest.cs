/*
 * Sends an HTTP GET on construction and lets a coroutine yield until it finishes or the timeout
 * passes. Unity polls keepWaiting each frame, which sets isError on failure or timeout.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;

internal class TimeoutWebRequest : CustomYieldInstruction
{
    private bool _isLoading;
    private bool _isError;
    private float _timeout;
    private float _time;
    private UnityWebRequest _request;

    public TimeoutWebRequest(string url, float timeout = 15.0f)
    {
        _isLoading = true;
        _timeout = timeout;
        // Real time ignores Time.timeScale, so the timeout still runs while the game is paused.
        _time = Time.realtimeSinceStartup;

        _request = UnityWebRequest.Get(url);
        _request.downloadHandler = new DownloadHandlerBuffer();
        // The buffer outlives the request's own disposal, which is why Dispose frees it
        // separately.
        _request.disposeDownloadHandlerOnDispose = false;
        _request.SetRequestHeader("Accept-Encoding", string.Empty);
        _request.Send();
    }

    public bool isError { get { return _isError; } }
    public UnityWebRequest request { get { return _request; } }

    public override bool keepWaiting
    {
        get
        {
            if (_request.isDone)
            {
                if (_request.isError)
                {
                    _isLoading = false;
                    _isError = true;
                }
                else
                {
                    _isLoading = false;
                }
            }
            else if (Time.realtimeSinceStartup - _time > _timeout)
            {
                // For example, a request started at 10 s with timeout 15 that is still pending at
                // 25.1 s ends as an error, but the request keeps running until Dispose.
                _isLoading = false;
                _isError = true;
            }
            return _isLoading;
        }
    }

    public void Dispose()
    {
        try
        {
            if (_request != null)
            {
                _request.downloadHandler.Dispose();
                _request.Dispose();
                _request = null;
            }
        }
        catch (Exception)
        {
        }
    }
}
