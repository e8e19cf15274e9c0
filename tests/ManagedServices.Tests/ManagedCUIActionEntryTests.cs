/*
 * These tests check that ManagedCUIActionEntry adapts an ICuiActionCommand as a ManagedCUIEntry.
 * Execute must reach the action with a null parameter, and ExecuteAtStartup must not run it. The
 * enabled, checked and visible state must be read from the action on each query.
 */
using ManagedServices.Internal;
using UiViewModels.Actions;
using Xunit;

namespace ManagedServices.Tests
{
    public class ManagedCUIActionEntryTests
    {
        /// <summary>
        /// This test double counts Execute calls and keeps the last parameter, and its settable
        /// state lets tests change flags after wrapping.
        /// </summary>
        class CountingAction : ICuiActionCommand
        {
            public int Executed;
            /// <summary>
            /// It starts as a non-null marker, so the later null assertion proves the entry passed
            /// null.
            /// </summary>
            public object LastParameter = "none";

            public string ActionText { get { return "Count"; } }
            public string Category { get { return "Tests"; } }
            public string InternalActionText { get { return "Count"; } }
            public string InternalCategory { get { return "Tests"; } }
            public string ButtonText { get { return "Count"; } }
            public string MenuText { get { return "Count"; } }
            public string TooltipKey { get { return "Count"; } }
            public bool IsVisible { get; set; }
            public bool IsEnabled { get; set; }
            public bool IsChecked { get; set; }

            public void Execute(object parameter)
            {
                Executed++;
                LastParameter = parameter;
            }
        }

        [Fact]
        public void ExecuteIsHandedToTheAdaptedAction()
        {
            CountingAction action = new CountingAction();
            ManagedCUIEntry entry = new ManagedCUIActionEntry(action);

            entry.ExecuteAtStartup();
            Assert.Equal(0, action.Executed);
            entry.Execute();
            Assert.Equal(1, action.Executed);
            Assert.Null(action.LastParameter);
        }

        [Fact]
        public void StateFollowsTheAdaptedAction()
        {
            CountingAction action = new CountingAction { IsEnabled = true };
            ManagedCUIEntry entry = new ManagedCUIActionEntry(action);

            Assert.True(entry.IsEnabled());
            Assert.False(entry.IsChecked());
            Assert.False(entry.IsVisible());

            // Changing the flags after the entry exists shows that state is queried from the
            // action each time, not copied at construction.
            action.IsEnabled = false;
            action.IsChecked = true;
            action.IsVisible = true;
            Assert.False(entry.IsEnabled());
            Assert.True(entry.IsChecked());
            Assert.True(entry.IsVisible());
        }
    }
}
