/*
 * Drives each of the nineteen vgctrl notifications through AxvgctrlEventMulticaster and checks
 * that it raises exactly one matching event on the Axvgctrl, with the control as sender and the
 * arguments carried through unchanged. xUnit builds a new instance for each test, so every test
 * gets its own control, multicaster and record, and handlers from one test never reach another. A
 * second test covers notifications with no subscriber, removed handlers and handler exceptions.
 */
namespace Axvgctrl40.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using Xunit;

	/// <summary>
	/// Sends the vgctrl notifications through AxvgctrlEventMulticaster, as the control's
	/// connection point would.
	/// </summary>
	public class AxvgctrlTests
	{
		class Sheet : vgctrl40.ISheet { }
		class Unit : vgctrl40.IUnit { }

		Axvgctrl ctrl = new Axvgctrl();
		AxvgctrlEventMulticaster sink;
		/// <summary>
		/// Names of the events raised since the last Send, in order; Got appends to it and Send
		/// clears it.
		/// </summary>
		List<string> got = new List<string>();
		object args;

		public AxvgctrlTests()
		{
			sink = new AxvgctrlEventMulticaster(ctrl);
		}

		/// <summary>
		/// Shared body of every handler: it requires the control itself as sender, then records the
		/// event name and its args.
		/// </summary>
		void Got(string name, object sender, object e)
		{
			Assert.Same(ctrl, sender);
			got.Add(name);
			args = e;
		}

		/// <summary>
		/// Requires that the notification raised exactly the named event once; for example,
		/// sink.OnKeyDown(27) must leave got as just "OnKeyDown". The cast to T fails if the args
		/// are of another type.
		/// </summary>
		T Send<T>(string name, Action notify)
		{
			got.Clear();
			notify();
			Assert.Equal(new[] { name }, got);
			return (T)args;
		}

		[Fact]
		public void EachNotificationReachesItsOwnEventAsSent()
		{
			ctrl.OnMouseWheel += (s, e) => Got("OnMouseWheel", s, e);
			ctrl.OnKeyDown += (s, e) => Got("OnKeyDown", s, e);
			ctrl.OnSheetChange += (s, e) => Got("OnSheetChange", s, e);
			ctrl.OnZoomChange += (s, e) => Got("OnZoomChange", s, e);
			ctrl.OnDblClick += (s, e) => Got("OnDblClick", s, e);
			ctrl.OnClick += (s, e) => Got("OnClick", s, e);
			ctrl.OnRButtonDown += (s, e) => Got("OnRButtonDown", s, e);
			ctrl.OnOrgChanged += (s, e) => Got("OnOrgChanged", s, e);
			ctrl.OnLButtonUp += (s, e) => Got("OnLButtonUp", s, e);
			ctrl.OnError += (s, e) => Got("OnError", s, e);
			ctrl.OnModifyChange += (s, e) => Got("OnModifyChange", s, e);
			ctrl.OnLButtonDown += (s, e) => Got("OnLButtonDown", s, e);
			ctrl.OnLinkChanged += (s, e) => Got("OnLinkChanged", s, e);
			ctrl.OnDeleteUnit += (s, e) => Got("OnDeleteUnit", s, e);
			ctrl.OnAddUnit += (s, e) => Got("OnAddUnit", s, e);
			ctrl.OnDeleteSheet += (s, e) => Got("OnDeleteSheet", s, e);
			ctrl.OnAddSheet += (s, e) => Got("OnAddSheet", s, e);
			ctrl.OnSelectChange += (s, e) => Got("OnSelectChange", s, e);
			ctrl.OnMouseMove += (s, e) => Got("OnMouseMove", s, e);
			Sheet sheet = new Sheet();
			Unit unit = new Unit();

			// A notification routed to the wrong event fails the name check in Send before any
			// value is compared.
			Assert.True(Send<IvgctrlEvents_OnMouseWheelEvent>("OnMouseWheel", () => sink.OnMouseWheel(true)).forward);
			Assert.Equal(27, Send<IvgctrlEvents_OnKeyDownEvent>("OnKeyDown", () => sink.OnKeyDown(27)).key);
			Assert.Same(sheet, Send<IvgctrlEvents_OnSheetChangeEvent>("OnSheetChange", () => sink.OnSheetChange(sheet)).aSheet);
			Assert.Equal(2.5, Send<IvgctrlEvents_OnZoomChangeEvent>("OnZoomChange", () => sink.OnZoomChange(2.5)).zoom);
			// For parameterless notifications only the name is checked, since the cast to
			// EventArgs holds for any args derived from it.
			Send<EventArgs>("OnDblClick", sink.OnDblClick);
			Send<EventArgs>("OnClick", sink.OnClick);
			IvgctrlEvents_OnRButtonDownEvent r = Send<IvgctrlEvents_OnRButtonDownEvent>("OnRButtonDown", () => sink.OnRButtonDown(1, 2));
			// Comparing the pair as an array also catches swapped x and y.
			Assert.Equal(new[] { 1.0, 2.0 }, new[] { r.x, r.y });
			Send<EventArgs>("OnOrgChanged", sink.OnOrgChanged);
			IvgctrlEvents_OnLButtonUpEvent u = Send<IvgctrlEvents_OnLButtonUpEvent>("OnLButtonUp", () => sink.OnLButtonUp(3, 4));
			Assert.Equal(new[] { 3.0, 4.0 }, new[] { u.x, u.y });
			Assert.Equal("no sheet", Send<IvgctrlEvents_OnErrorEvent>("OnError", () => sink.OnError("no sheet")).msg);
			Assert.True(Send<IvgctrlEvents_OnModifyChangeEvent>("OnModifyChange", () => sink.OnModifyChange(true)).modified);
			IvgctrlEvents_OnLButtonDownEvent d = Send<IvgctrlEvents_OnLButtonDownEvent>("OnLButtonDown", () => sink.OnLButtonDown(5, 6));
			Assert.Equal(new[] { 5.0, 6.0 }, new[] { d.x, d.y });
			Assert.Same(unit, Send<IvgctrlEvents_OnLinkChangedEvent>("OnLinkChanged", () => sink.OnLinkChanged(unit)).aUnit);
			Assert.Same(unit, Send<IvgctrlEvents_OnDeleteUnitEvent>("OnDeleteUnit", () => sink.OnDeleteUnit(unit)).aUnit);
			Assert.Same(unit, Send<IvgctrlEvents_OnAddUnitEvent>("OnAddUnit", () => sink.OnAddUnit(unit)).aUnit);
			Assert.Same(sheet, Send<IvgctrlEvents_OnDeleteSheetEvent>("OnDeleteSheet", () => sink.OnDeleteSheet(sheet)).aSheet);
			Assert.Same(sheet, Send<IvgctrlEvents_OnAddSheetEvent>("OnAddSheet", () => sink.OnAddSheet(sheet)).aSheet);
			Send<EventArgs>("OnSelectChange", sink.OnSelectChange);
			IvgctrlEvents_OnMouseMoveEvent m = Send<IvgctrlEvents_OnMouseMoveEvent>("OnMouseMove", () => sink.OnMouseMove(7, 8));
			Assert.Equal(new[] { 7.0, 8.0 }, new[] { m.x, m.y });
		}

		[Fact]
		public void UnheardNotificationsAreDroppedAndHandlerErrorsReachTheCaller()
		{
			// With no subscriber, every notification is dropped without error.
			foreach (MethodInfo notification in typeof(vgctrl40.IvgctrlEvents).GetMethods())
			{
				// Each parameter is given null, so bools, ints and doubles arrive as their
				// defaults, and interfaces and strings arrive as null. A handler exception would
				// surface as a TargetInvocationException and fail the test.
				notification.Invoke(sink, new object[notification.GetParameters().Length]);
			}
			EventHandler handler = (s, e) => Got("OnClick", s, e);
			ctrl.OnClick += handler;
			// Adding and then removing the same delegate must leave OnClick with no subscriber.
			ctrl.OnClick -= handler;
			sink.OnClick();
			Assert.Empty(got);
			// The exception must reach the caller of sink.OnError unchanged rather than being
			// swallowed.
			ctrl.OnError += (s, e) => { throw new InvalidOperationException(e.msg); };
			Assert.Equal("no sheet", Assert.Throws<InvalidOperationException>(() => sink.OnError("no sheet")).Message);
		}
	}
}
