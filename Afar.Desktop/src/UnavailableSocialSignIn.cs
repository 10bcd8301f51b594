/*
 * Reports account sign-in as unavailable, giving callers a fixed reason string and a sign-in call
 * that always fails.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Afar.Core.Auth;

namespace Afar.Desktop;

/// <summary>
/// Explicit capability result when account sign-in is unavailable.
/// </summary>
internal sealed class UnavailableSocialSignIn : ISocialSignIn
{
    public bool Available => false;
    public string AvailabilityReason =>
        "Account sign-in is not implemented on Windows. " +
        "Use host-approved pairing below; no account login is simulated.";

    /// <summary>
    /// Returns a faulted task instead of throwing, so the exception surfaces only when the caller
    /// awaits it.
    /// </summary>
    public Task SignInAsync(CancellationToken ct) =>
        Task.FromException(new NotSupportedException(AvailabilityReason));
}
