/*
 * Fills a Dynamo drop-down with every cable tray type in the active Revit document, each labelled
 * by family and type name and sorted by that label, or with one placeholder entry when the
 * document has none.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Dynamo.Graph.Nodes;
using Dynamo.Utilities;
using DSRevitNodesUI;
using RevitServices.Persistence;

namespace DuctTapeUI.Revit.Selection
{
    [NodeName("Cable Tray Types")]
    [NodeCategory("DuctTape.Revit.Selection.DropDown")]
    [NodeDescription("Allows you to select a cable tray type from the types in your project.")]
    [IsDesignScriptCompatible]
    public class CableTrayTypes : RevitDropDownBase
    {
        private const string noTrays = "No cable tray types available in project.";

        public CableTrayTypes() : base("Cable Tray Type")
        {
        }

        protected override CoreNodeModels.DSDropDownBase.SelectionState PopulateItemsCore(string currentSelection)
        {
            // Clearing matters for the empty branch, which adds to the existing list; the
            // populated branch replaces Items outright.
            Items.Clear();

            var trayTypes = new FilteredElementCollector(DocumentManager.Instance.CurrentDBDocument);
            trayTypes.OfClass(typeof(CableTrayType));
            var collection = trayTypes.ToElements();

            // The placeholder carries a null value and Done is returned, so no earlier selection
            // is reapplied.
            if (!collection.Any())
            {
                Items.Add(new CoreNodeModels.DynamoDropDownItem(noTrays, null));
                SelectedIndex = 0;
                return CoreNodeModels.DSDropDownBase.SelectionState.Done;
            }

            // Family F with type T becomes "F : T", and sorting uses this label; Restore lets the
            // base class reselect currentSelection.
            Items = collection.Select(x => new CoreNodeModels.DynamoDropDownItem(x.get_Parameter(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM).AsString() + " : " + x.Name, x)).OrderBy(x => x.Name).ToObservableCollection();
            return CoreNodeModels.DSDropDownBase.SelectionState.Restore;
        }
    }
}
