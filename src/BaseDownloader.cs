/*
 * Coroutine yield base; subclasses set the error flag and override Dispose.
 */
using UnityEngine;

internal abstract class BaseDownloader : CustomYieldInstruction
{
    protected bool _isError;

    protected BaseDownloader() { }

    public bool isError { get { return _isError; } }

    public virtual void Dispose() { }
}
