/*
 * Checks AxvgInspector with no live control: a fresh inspector's ShowPropertyList must throw a
 * state error, and OnResize sent through the multicaster must reach a handler only while it is
 * subscribed.
 */
namespace Axvgctrl40.Tests
{
	using System;
	using System.Windows.Forms;
	using Xunit;

	public class AxvgInspectorTests
	{
		[Fact]
		public void ShowPropertyListBeforeTheControlIsAttachedIsAStateError()
		{
			AxvgInspector inspector = new AxvgInspector();
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => inspector.ShowPropertyList(new object()));
		}

		[Fact]
		public void ResizeReachesSubscribersUntilRemoved()
		{
			AxvgInspector inspector = new AxvgInspector();
			AxvgInspectorEventMulticaster sink = new AxvgInspectorEventMulticaster(inspector);
			object sender = null;
			int calls = 0;
			EventHandler handler = (s, e) => { sender = s; calls++; };
			inspector.OnResize += handler;
			sink.OnResize();
			Assert.Same(inspector, sender);
			inspector.OnResize -= handler;
			sink.OnResize();
			// The count stays at one, so the send after removal must not reach the handler.
			Assert.Equal(1, calls);
		}
	}
}
