namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// Base of the internal core info data contracts
    /// </summary>
    public abstract class CoreInfoInternal
    {
    }
}
