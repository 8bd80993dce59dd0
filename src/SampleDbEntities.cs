// Stand-in for the schema resources (System.Data.Resources.*.xsd, *.csdl) that Mono's System.Data.Entity lacks:
// EntityFramework.dll holds them under the same names, so Mono's ResourceResolve is answered with that assembly.
namespace WcfDataServiceSample {
    public partial class SampleDbEntities {
        static SampleDbEntities() {
            global::System.AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.") ? typeof(global::System.Data.Entity.DbContext).Assembly : null;
        }
    }
}
