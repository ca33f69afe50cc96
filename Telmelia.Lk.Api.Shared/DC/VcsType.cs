/*
 * Translated enum keyed by VcsTypeId rather than by int, with a display Name.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.DC
{
    public class VcsType : TranslatedEnum<VcsTypeId>
    {
    }
}
