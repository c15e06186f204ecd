/*
 * Two resource kinds: Meta is valued 0 and Svincolata is valued 1.
 */
namespace evvovex {
    using System;

    [Flags]
    public enum TipologiaRisorsa {
        Meta,
        Svincolata
    }
}
