// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the in-memory model behind
// ApiService. Every object a client holds is kept by its core object id, with a link to its parent; add a subclass
// of ModelObject per kind of object (project centre, project, phase, elevation, document, ...).
using System;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Service.Host
{
    internal class ModelObject
    {
        public Guid Id { get; } = Guid.NewGuid();
        public ModelObject Parent { get; set; }
    }

    internal class LoginScopeObject : ModelObject
    {
        public Dictionary<string, object> Arguments { get; set; }
        public bool LoggedOut { get; set; }
    }

    internal class Model
    {
        private readonly Dictionary<Guid, ModelObject> objects = new Dictionary<Guid, ModelObject>();

        public T Add<T>(T item) where T : ModelObject
        {
            this.objects.Add(item.Id, item);
            return item;
        }

        // Opens a new core object on a stored item (the program makes one per GetChild): Get finds the item under the
        // returned id, Remove drops only that id.
        public Guid Open(ModelObject item)
        {
            Guid id = Guid.NewGuid();
            this.objects.Add(id, item);
            return id;
        }

        public T Get<T>(Guid id) where T : ModelObject
        {
            return this.objects.TryGetValue(id, out ModelObject item) ? item as T : null;
        }

        public bool Remove(Guid id)
        {
            return this.objects.Remove(id);
        }
    }
}
