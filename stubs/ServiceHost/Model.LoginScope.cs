// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the in-memory model of the
// project centres (directories, nested as folders) and the projects they hold. Each is stored once (ApiService keeps
// the root centres); every GetChild / GetProject opens the stored object under a new core object id (Model.Open).
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using ProjectType = Telmelia.Lk.Api.Shared.Contracts.Data.ProjectType;

namespace Telmelia.Lk.Api.Service.Host
{
    // The parent is the parent centre (none for a root centre).
    internal class ProjectCenterObject : ModelObject
    {
        public string DirectoryName { get; set; }
        public int Type { get; set; } = WellKnownProjectType.Project;
        public List<ProjectCenterObject> Folders { get; } = new List<ProjectCenterObject>();
        public List<ProjectObject> Projects { get; } = new List<ProjectObject>();

        public string Path => this.Parent is ProjectCenterObject parent ? parent.Path + "/" + this.DirectoryName : this.DirectoryName;

        public ProjectCenterInfoData ToData()
        {
            return new ProjectCenterInfoData { Type = new ProjectType { Id = this.Type, Name = WellKnown.Name(typeof(WellKnownProjectType), this.Type) }, DirectoryName = this.DirectoryName };
        }
    }

    // The parent is the project centre; Children holds what other areas hang under the project (phases, documents, ...).
    internal class ProjectObject : ModelObject
    {
        public Guid Guid { get; set; } = Guid.NewGuid();
        public string Name { get; set; }
        public string JobNumber { get; set; }
        public string OfferNumber { get; set; }
        public int Status { get; set; } = WellKnownProjectStatus.Planning;
        public bool IsInRecycleBin { get; set; }
        public DateTime CreatedDateTime { get; set; } = DateTime.Now;
        public DateTime LastChangedDateTime { get; set; } = DateTime.Now;
        public List<ModelObject> Children { get; } = new List<ModelObject>();

        public ProjectCenterObject ProjectCenter => (ProjectCenterObject)this.Parent;

        public ProjectInfoData ToData()
        {
            return new ProjectInfoData
            {
                Name = this.Name, Path = this.ProjectCenter.Path, ProjectGuid = this.Guid, IsInRecycleBin = this.IsInRecycleBin, JobNumber = this.JobNumber, OfferNumber = this.OfferNumber,
                PersonInCharge = Environment.UserName, CreatedDateTime = this.CreatedDateTime, LastChangedDateTime = this.LastChangedDateTime,
                ProjectType = this.ProjectCenter.ToData().Type, Status = new ProjectStatus { Id = this.Status, Name = WellKnown.Name(typeof(WellKnownProjectStatus), this.Status) }
            };
        }
    }

    // The program's catalogues are the constants of its WellKnown... classes: id and name.
    internal static class WellKnown
    {
        public static IEnumerable<KeyValuePair<int, string>> Of(Type constants)
        {
            return constants.GetFields().Where(field => field.IsLiteral).Select(field => new KeyValuePair<int, string>((int)field.GetRawConstantValue(), field.Name));
        }

        public static string Name(Type constants, int id)
        {
            return Of(constants).FirstOrDefault(constant => constant.Key == id).Value;
        }
    }
}
