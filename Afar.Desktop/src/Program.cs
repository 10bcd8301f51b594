/*
 * Runs the desktop entry point: prints the sign-in reason when Available is false, then asks the
 * transport for one frame and prints the NotSupportedException message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Afar.Core;
using Afar.Core.Auth;

namespace Afar.Desktop;

internal static class Program
{
    private static async Task Main()
    {
        ISocialSignIn signIn = new UnavailableSocialSignIn();
        if (signIn.Available)
            await signIn.SignInAsync(CancellationToken.None);
        else
            Console.WriteLine(signIn.AvailabilityReason);

        // await using disposes the transport when Main returns; exceptions other than
        // NotSupportedException propagate.
        await using IDesktopTransport transport = new UnavailableIrohTransport();
        try
        {
            await transport.NextFrameAsync(CancellationToken.None);
        }
        catch (NotSupportedException ex)
        {
            Console.WriteLine(ex.Message);
        }
    }
}
