using Autodesk.Revit.UI;

namespace TorraDor.ElementExtentions
{
    /// <summary>
    /// Carries the UI document that the tools work in.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
