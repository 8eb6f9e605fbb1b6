// Stand-in for the TorneTec.Hbc.Data data layer, which can't be had here.
namespace TorneTec.Hbc.Data {
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.EIF.Container;

    public interface IObjectBase {
    }

    public interface IGenerator<T> {
        void Generate(Container handle, XmlElement element, Container flags);
    }

    public interface IAccessorAccess {
        IGenerator<T> GetGenerator<T>(string name);
    }

    /// <summary>The data layer's access, holding its generators by name.</summary>
    public class Access : Dictionary<string, object>, IAccessorAccess {
        public object DataAspect => this;

        public IGenerator<T> GetGenerator<T>(string name) => (IGenerator<T>)this[name];
    }
}
