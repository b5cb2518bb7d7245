// Stand-in for ArcGIS Pro's mapping namespace, which the add-in imports but never calls.
namespace ArcGIS.Desktop.Mapping
{
    internal static class MappingNamespace
    {
    }
}
