// Stand-in for Revit, Dynamo and Dynamo for Revit.
#pragma warning disable CS9113 // unread parameters
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Mimics enough of Revit and Dynamo for drop-down nodes to list elements from a plain list
    /// document.
    /// </summary>
    public enum BuiltInParameter { SYMBOL_FAMILY_NAME_PARAM }
    public record Parameter(string Value) { public string AsString() => Value; }
    /// <summary>
    /// get_Parameter ignores its argument and returns the family name, unlike Revit, which reads
    /// the requested parameter.
    /// </summary>
    public record Element(string Family, string Name) { public Parameter get_Parameter(BuiltInParameter parameter) => new(Family); }
    public class Document : List<Element>;
    class FilteredElementCollector(Document document)
    {
        Type type;
        public void OfClass(Type type) => this.type = type;
        public IList<Element> ToElements() => document.FindAll(type.IsInstanceOfType);
    }
}
namespace Autodesk.Revit.DB.Electrical
{
    public record CableTrayType(string Family, string Name) : Element(Family, Name);
}
namespace RevitServices.Persistence
{
    public class DocumentManager
    {
        public static readonly DocumentManager Instance = new();
        public Autodesk.Revit.DB.Document CurrentDBDocument;
    }
}
namespace Dynamo.Graph.Nodes
{
    class NodeNameAttribute(string name) : Attribute;
    class NodeCategoryAttribute(string category) : Attribute;
    class NodeDescriptionAttribute(string description) : Attribute;
    class IsDesignScriptCompatibleAttribute : Attribute;
}
namespace Dynamo.Utilities
{
    static class CollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items) => new(items);
    }
}
namespace CoreNodeModels
{
    public record DynamoDropDownItem(string Name, object Item);
    public abstract class DSDropDownBase
    {
        public enum SelectionState { Done, Restore }
        public ObservableCollection<DynamoDropDownItem> Items = [];
        public int SelectedIndex;
        protected DSDropDownBase(string outputName) => PopulateItemsCore("");
        protected abstract SelectionState PopulateItemsCore(string currentSelection);
    }
}
namespace DSRevitNodesUI
{
    public abstract class RevitDropDownBase(string value) : CoreNodeModels.DSDropDownBase(value);
}
