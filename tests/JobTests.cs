/*
 * Checks that both unavailable implementations report failure as NotSupportedException carrying
 * their own reason or description.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Afar.Core;
using Afar.Core.Auth;
using Afar.Desktop;
using Xunit;

public class JobTests
{
    [Fact]
    public async Task SignInIsUnavailableAndFailsThroughItsTask()
    {
        ISocialSignIn signIn = new UnavailableSocialSignIn();
        Assert.False(signIn.Available);
        // The task is taken before awaiting, so a synchronous throw from SignInAsync fails the
        // test; the error must surface through the task.
        var task = signIn.SignInAsync(CancellationToken.None);
        var ex = await Assert.ThrowsAsync<NotSupportedException>(() => task);
        Assert.Equal(signIn.AvailabilityReason, ex.Message);
    }

    [Fact]
    public async Task TransportFailsWithItsDescriptionAndDisposesAtOnce()
    {
        IDesktopTransport transport = new UnavailableIrohTransport();
        var ex = await Assert.ThrowsAsync<NotSupportedException>(() => transport.NextFrameAsync(CancellationToken.None));
        Assert.Equal(transport.Description, ex.Message);
        // Checked without awaiting, so disposal must complete synchronously.
        Assert.True(transport.DisposeAsync().IsCompleted);
    }
}
