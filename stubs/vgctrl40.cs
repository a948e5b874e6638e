// Stand-in for vgctrl40, the interop assembly of the vgctrl40 ActiveX type library, which can't be
// had here. It holds only the interfaces and members that Axvgctrl40 calls. On Windows the real
// interop assembly takes its place.
namespace vgctrl40
{
	public interface IvgctrlEvents
	{
		void OnMouseWheel(bool forward);
		void OnKeyDown(int key);
		void OnSheetChange(ISheet aSheet);
		void OnZoomChange(double zoom);
		void OnDblClick();
		void OnClick();
		void OnRButtonDown(double x, double y);
		void OnOrgChanged();
		void OnLButtonUp(double x, double y);
		void OnError(string msg);
		void OnModifyChange(bool modified);
		void OnLButtonDown(double x, double y);
		void OnLinkChanged(IUnit aUnit);
		void OnDeleteUnit(IUnit aUnit);
		void OnAddUnit(IUnit aUnit);
		void OnDeleteSheet(ISheet aSheet);
		void OnAddSheet(ISheet aSheet);
		void OnSelectChange();
		void OnMouseMove(double x, double y);
	}

	public interface IvgInspectorEvents
	{
		void OnResize();
	}

	public interface IvgInspector
	{
		void ShowPropertyList(object aObject);
	}

	public interface Ivgctrl
	{
	}

	public interface ISheet
	{
	}

	public interface IUnit
	{
	}
}
