namespace Telmelia.Lk.Api.Shared {
    public static partial class WellKnownPrograms {

    }
}
