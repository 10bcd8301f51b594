namespace Afar.Core.Auth;

/// <summary>
/// Account sign-in capability; callers check Available before SignInAsync.
/// </summary>
public interface ISocialSignIn
{
    bool Available { get; }
    string AvailabilityReason { get; }
    Task SignInAsync(CancellationToken ct);
}
