using Autodesk.Revit.DB;

namespace TorraDor.Revit.InsertExtensions.Model.Base
{
	/// <summary>
	/// The host element that inserts are searched around.
	/// </summary>
	public class ElementHost
	{
		public ElementHost(Element element)
		{
			Element = element;
		}

		public Element Element { get; }
	}
}
