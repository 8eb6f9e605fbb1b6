/*
 * Tests the Exporter importer by writing XML to test.xml and acting as the generator it calls,
 * collecting each handed element's n attribute. The tests check element order, which of two
 * registered generators wins, and how empty or broken XML is handled.
 */
namespace torneTec.EIF.Importer.Exporter {
    using System.IO;
    using System.Xml;
    using TorneTec.Hbc.Data;
    using torneTec.EIF.Container;
    using torneTec.EIF.Location;
    using Xunit;

    public class ImporterTests : IGenerator<IObjectBase> {
        private const string Key = "torneTec_EIF_Datahandler_Exporter";
        private readonly Container handle = new(), flags = new();
        private string generated = "";

        void IGenerator<IObjectBase>.Generate(Container handle, XmlElement element, Container flags) {
            // The importer must pass on the very handle and flags objects it was given.
            Assert.True(handle == this.handle && flags == this.flags);
            generated += element.GetAttribute("n");
        }

        private void Import(string xml) {
            File.WriteAllText("test.xml", xml);
            new Importer(null).ImportLocation(handle, new Location("test.xml"), flags);
        }

        [Fact]
        public void HandsEachExporterElementInOrder() {
            handle["data"] = new Access { [Key] = this };
            // Only Exporter elements directly under torneTec/EIF count; the n='x' ones sit
            // elsewhere, giving "123".
            Import("<r><torneTec><EIF><Exporter n='1'/><E n='x'/><Exporter n='2'/></EIF><Exporter n='x'/></torneTec>"
                + "<EIF><Exporter n='x'/></EIF><torneTec><EIF><Exporter n='3'/></EIF></torneTec></r>");
            Assert.Equal("123", generated);
        }

        [Fact]
        public void PrefersTheContainersGenerator() {
            // That other instance records into its own field, so "1" here proves the handle's
            // entry won.
            handle["data"] = new Access { [Key] = new ImporterTests() };
            handle[Key] = this;
            Import("<torneTec><EIF><Exporter n='1'/></EIF></torneTec>");
            Assert.Equal("1", generated);
        }

        [Fact]
        public void ResolvesNothingWithoutExporterAndThrowsOnMalformedXml() {
            // With no Exporter and no "data" entry, this still must not throw.
            Import("<torneTec><EIF/></torneTec>");
            Assert.Throws<XmlException>(() => Import("<torneTec><EIF>"));
        }
    }
}
