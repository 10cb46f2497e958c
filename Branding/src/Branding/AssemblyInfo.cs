using System.Runtime.CompilerServices;

// The installer custom action is its own assembly and uses the internal SellaliaHardcodedBranding.
[assembly: InternalsVisibleTo("LanGuardMainCustomAction")]
