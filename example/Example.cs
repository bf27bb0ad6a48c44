// Does the part of Revit and Dynamo.
#:project ../src/DuctTapeNodeUI
using Autodesk.Revit.DB.Electrical;
using RevitServices.Persistence;

// Each argument must be written as Family:Name, and one without a colon throws.
DocumentManager.Instance.CurrentDBDocument = [.. args.Select(a => a.Split(':')).Select(a => new CableTrayType(a[0], a[1]))];
foreach (var item in new DuctTapeUI.Revit.Selection.CableTrayTypes().Items) Console.WriteLine(item.Name);
