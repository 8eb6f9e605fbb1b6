#:project ../src/Importer.csproj
// The start: does the framework's part and runs the Exporter importer on the file given.
using System.Xml;
using TorneTec.Hbc.Data;
using torneTec.EIF.Container;
using torneTec.EIF.Location;

Container handle = new() { ["data"] = new Access { ["torneTec_EIF_Datahandler_Exporter"] = new Printer() } };
new torneTec.EIF.Importer.Exporter.Importer(null).ImportLocation(handle, new Location(args[0]), new Container());

class Printer : IGenerator<IObjectBase> {
    public void Generate(Container handle, XmlElement element, Container flags) => Console.WriteLine(element.OuterXml);
}
