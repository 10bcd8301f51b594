namespace Afar.Core;

/// <summary>
/// One desktop frame received through an IDesktopTransport.
/// </summary>
public sealed class DesktopFrame
{
}
