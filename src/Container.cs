namespace torneTec.EIF.Container {
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>Objects held by key: a handle or flags.</summary>
    public class Container : Dictionary<string, object> {
        /// <summary>Gets the held object of type T, or null.</summary>
        public T Get<T>() where T : class => this.Values.OfType<T>().FirstOrDefault();

        /// <summary>Gets the object of type T held under the key, or null.</summary>
        public T Get<T>(string key) where T : class => this.GetValueOrDefault(key) as T;
    }
}
