using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared
{
   /// <summary>
   /// Every member is read-only except ComponentVersions. It has a setter, so the whole list can be
   /// replaced after the object is built while the product fields stay fixed.
   /// </summary>
   internal interface IProgramInformation
   {
      /// <summary>
      /// Catalog ID of the product
      /// </summary>
      int DistributionId { get; }

      /// <summary>
      /// Name of product
      /// </summary>
      string DistributionName { get; }

      /// <summary>
      /// Catalog ID of the edition
      /// </summary>
      int EditionId { get; }

      /// <summary>
      /// Name of edition
      /// </summary>
      string EditionName { get; }

      /// <summary>
      /// Documents product version information
      /// </summary>
      IVersionData ProductVersion { get; }

      /// <summary>
      /// Documents version information about individual components
      /// </summary>
      IList<IVersionData> ComponentVersions { get; set; }

      /// <summary>
      /// The filename of the executable that has been executed
      /// </summary>
      string MbioeExecutableName { get; }
   }
}
