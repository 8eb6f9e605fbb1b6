namespace torneTec.EIF.Importer.Base {
    using torneTec.EIF.Container;
    using torneTec.EIF.Location;

    /// <summary>Base class of the framework's importers.</summary>
    public abstract class Importer(object baseObject) {
        /// <summary>The Base object from which framework services are requested.</summary>
        protected readonly object baseObject = baseObject;

        /// <summary>Imports a location.</summary>
        public abstract void ImportLocation(Container handle, Location location, Container flags);
    }
}
