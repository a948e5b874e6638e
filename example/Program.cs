namespace Axvgctrl40.Example
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Uses the two controls as a caller would. No ActiveX control exists here, so the program
	/// does the control's part: it sends its notifications through the multicasters.
	/// </summary>
	class Program
	{
		class Sheet : vgctrl40.ISheet
		{
			public override string ToString()
			{
				return "Sheet1";
			}
		}

		static void Print(object sender, string what)
		{
			Console.WriteLine(sender.GetType().Name + " " + what);
		}

		static void Main()
		{
			Axvgctrl view = new Axvgctrl();
			AxvgInspector inspector = new AxvgInspector();
			view.OnAddSheet += (s, e) => Print(s, "OnAddSheet: " + e.aSheet);
			view.OnLButtonDown += (s, e) => Print(s, "OnLButtonDown: x=" + e.x + " y=" + e.y);
			view.OnZoomChange += (s, e) => Print(s, "OnZoomChange: zoom=" + e.zoom);
			view.OnError += (s, e) => Print(s, "OnError: " + e.msg);
			inspector.OnResize += (s, e) => Print(s, "OnResize");

			AxvgctrlEventMulticaster viewSink = new AxvgctrlEventMulticaster(view);
			viewSink.OnAddSheet(new Sheet());
			viewSink.OnLButtonDown(12.5, 40);
			viewSink.OnZoomChange(1.5);
			viewSink.OnError("unit not found");
			new AxvgInspectorEventMulticaster(inspector).OnResize();

			try
			{
				inspector.ShowPropertyList(view);
			}
			catch (AxHost.InvalidActiveXStateException ex)
			{
				Console.WriteLine("ShowPropertyList: " + ex.Message);
			}
		}
	}
}
