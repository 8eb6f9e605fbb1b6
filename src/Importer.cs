namespace torneTec.EIF.Importer.Exporter
{
    #region using

    using System;
    using System.IO;
    using System.Xml;
    using TorneTec.Hbc.Data;
    using torneTec.EIF.Container;
    using torneTec.EIF.Importer.Base;
    using torneTec.EIF.Location;

    #endregion

    /// <summary>
    /// Importer class for exporter elements.
    /// </summary>
    public class Importer : torneTec.EIF.Importer.Base.Importer {
        #region Constructors (1) 
        /// <summary>
        /// Creates a new instance of the Importer class.
        /// </summary>
        /// <param name="baseObject">The Base object from which framework services are requested.</param>
        public Importer(object baseObject)
            : base(baseObject) {
        }
      #endregion Constructors 

      #region Methods (1) 

        /// <summary>
            /// Imports a location.
            /// </summary>
            /// <param name="handle">The container handle.</param>
            /// <param name="location">The location to import.</param>
            /// <param name="flags">The container flags.</param>
        public override void ImportLocation(Container handle, Location location, Container flags) {
            // Disposing the reader after loading closes the location's stream even when parsing
            // throws.
            using (StreamReader reader = location.OpenStream(FileMode.Open)) {
                XmlDocument document = new XmlDocument();

                document.Load(reader);
                // The absolute path matches only Exporter elements that are direct children of EIF
                // under a torneTec element, at any depth; if none are found, nothing is resolved
                // or generated.
                XmlNodeList exporterNodeList = document.SelectNodes("//torneTec/EIF/Exporter");

                if (0 < exporterNodeList.Count) {
                    TorneTec.Hbc.Data.Access dataAccess = handle.Get<TorneTec.Hbc.Data.Access>();
                    // A generator registered in the container under this key takes precedence; the
                    // data layer's generator is used only when the container returns null.
                    IGenerator<IObjectBase> exporterGenerator =
                        handle.Get<IGenerator<IObjectBase>>("torneTec_EIF_Datahandler_Exporter") ?? ((IAccessorAccess)dataAccess.DataAspect).GetGenerator<IObjectBase>("torneTec_EIF_Datahandler_Exporter");

                    // Each matching element yields one Generate call with the same handle and
                    // flags, in document order.
                    foreach (XmlElement exporterElement in exporterNodeList) {
                        exporterGenerator.Generate(handle, exporterElement, flags);
                    }
                }
            }
        }
        #endregion Methods 
    }
}
