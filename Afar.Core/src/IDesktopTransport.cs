namespace Afar.Core;

/// <summary>
/// Client-side transport abstraction for receiving desktop frames.
/// </summary>
public interface IDesktopTransport : IAsyncDisposable
{
    string Description { get; }
    Task<DesktopFrame> NextFrameAsync(CancellationToken ct);
}

/// <summary>
/// Windows does not have Iroh support yet. This keeps the interface visible and honest.
/// </summary>
public sealed class UnavailableIrohTransport : IDesktopTransport
{
    public string Description =>
        "Iroh unavailable on Windows - use Afar's existing authenticated HTTPS transport.";

    /// <summary>
    /// Fails through the returned task rather than throwing, so callers see NotSupportedException
    /// when awaiting, carrying the Description text.
    /// </summary>
    public Task<DesktopFrame> NextFrameAsync(CancellationToken ct)
        => Task.FromException<DesktopFrame>(new NotSupportedException(Description));

    /// <summary>
    /// Holds no resources, so disposal completes at once.
    /// </summary>
    public ValueTask DisposeAsync() => ValueTask.CompletedTask;
}
