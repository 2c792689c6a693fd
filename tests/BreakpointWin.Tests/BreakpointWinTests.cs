/*
 * Exercises the breakpoint window's rows, groups and commands against stub core debuggers
 * (CoreDebugServer, Workspace) rather than a target. A UdeBreakpointWrap row is built over one
 * core breakpoint and read back through its properties, and BreakpointDatabinding refreshes a row
 * and then a group from its rows. Commands that open a modal dialog are answered by
 * whenDialogShows, which has to be called before Execute, since Execute does not return while the
 * dialog is up. The show-code test needs the platform's main window shown, because the result is
 * read from its status bar.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BreakpointControl;
using BreakpointWin;
using BreakpointWin.Commands;
using BreakpointWin.Ude;
using UDELib;
using UDEStubs;
using Xunit;

// The breakpoint window's jobs that run without WPF types (BreakpointWin itself, RemoveCommand and
// ToggleEnableCommand hold WPF-typed fields and cannot be loaded under Mono).
public class BreakpointWinTests
{
    [Fact]
    public void RowShowsTheBreakpointOfItsCore()
    {
        var core = new CoreDebugServer("TC0");
        var code = core.Breakpoints.CreateCodeBreakpoint("main", "0x80000100", 0);
        // Enable with 0 turns the code breakpoint off, so its row must read Disabled and Enabled
        // false, while the data breakpoint, untouched after Add, must read Set and true.
        core.Breakpoints.Enable(code.GetId(), 0);
        var data = core.Breakpoints.Add(tagBREAKPOINTTYPE.BREAKPOINTTYPE_Data);

        var codeRow = new UdeBreakpointWrap(code);
        var dataRow = new UdeBreakpointWrap(data);

        // Both sides are arrays, so Assert.Equal compares them element by element and a failure
        // shows all six values; the order is id, label, core name, type, state, enabled.
        Assert.Equal(new object[] { code.GetId(), "main", "TC0", Breakpoint.BreakpointType.Code, Breakpoint.BreakpointState.Disabled, false },
                     new object[] { codeRow.Id, codeRow.Label, codeRow.Core, codeRow.Type, codeRow.State, codeRow.Enabled });
        // The row must keep the very core debug server that owns the breakpoint, the same object.
        Assert.Same(core, codeRow.debugger);
        Assert.Equal(new object[] { Breakpoint.BreakpointType.Data, Breakpoint.BreakpointState.Set, true },
                     new object[] { dataRow.Type, dataRow.State, dataRow.Enabled });
    }

    [Fact]
    public void MultiCoreGroupIsEnabledOnlyWhileAllItsCoresAre()
    {
        var tc0 = new CoreDebugServer("TC0");
        var tc1 = new CoreDebugServer("TC1");
        var on0 = tc0.Breakpoints.CreateCodeBreakpoint("loop", "0x80000400", 1);
        var on1 = tc1.Breakpoints.CreateCodeBreakpoint("loop", "0x80000400", 1);
        var row1 = new UdeBreakpointWrap(on1);
        // The group's two rows stand for the same label and address on TC0 and TC1; on0 is never
        // changed afterwards, so the group's state follows on1 alone.
        var group = new Breakpoint { SubBreakpoints = new System.Collections.ObjectModel.ObservableCollection<Breakpoint> { new UdeBreakpointWrap(on0), row1 } };

        tc1.Breakpoints.Enable(on1.GetId(), 0);
        // row1 is refreshed from its core breakpoint before the group is refreshed, so the group
        // is judged on the current row; with on1 off the group must not read enabled.
        BreakpointDatabinding.updateBreakpoint(on1, row1);
        BreakpointDatabinding.updateBreakpointGroup(group);
        Assert.False(group.Enabled);

        // Enable with 1 switches on1 back on, and the same refresh order must then turn the group
        // enabled.
        tc1.Breakpoints.Enable(on1.GetId(), 1);
        BreakpointDatabinding.updateBreakpoint(on1, row1);
        BreakpointDatabinding.updateBreakpointGroup(group);
        Assert.True(group.Enabled);
    }

    [Fact]
    public void LoadWithoutStorageReadsTheFileIntoTheActiveDebugServer()
    {
        // The new workspace already holds the core debugger Core0 at index 0, which becomes tc0.
        var workspace = new Workspace(new GUIDesktopObjClass());
        var tc0 = (CoreDebugServer)workspace.ActiveDebugServer;
        var tc1 = new CoreDebugServer("TC1");
        // Loading TC1 and making index 1 active sends the file to tc1, so tc0 must stay empty
        // afterwards.
        workspace.LoadDebugger(tc1);
        workspace.ActiveIndex = 1;
        // A GUID in the name keeps concurrent runs from sharing the file.
        var file = Path.Combine(Path.GetTempPath(), "h009-load-" + Guid.NewGuid() + ".brp");
        // Fields are separated by | with the label last; the data line has 0 in its third field
        // where the code line has 1, and it is expected to load disabled.
        File.WriteAllLines(file, new[] { "Code|0x80000200|1|0|init", "Data|0x70000000|0|0|buffer" });

        // The answer types the path into the editable combo box, the one with DropDown style, and
        // presses Open.
        whenDialogShows(dialog => {
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        });
        new LoadCommand(workspace).Execute(null);
        // The file is deleted only after Execute returns, that is after the dialog was answered
        // and the load ran.
        File.Delete(file);

        Assert.Equal(0u, tc0.Breakpoints.GetSize());
        Assert.Equal(new[] { "init", "buffer" }, new[] { tc1.Breakpoints.ElementAt(0).GetLabel(), tc1.Breakpoints.ElementAt(1).GetLabel() });
        Assert.False(tc1.Breakpoints.ElementAt(1).Enabled);
    }

    [Fact]
    public void ShowCodeShowsTheAddressOfCodeBreakpointsOnly()
    {
        // The platform's main window is created and shown because the command's result is read
        // from its status bar; using disposes it at the end.
        using var program = new UDEVisualPlatform.Form1(new string[0]);
        program.Show();
        System.Windows.Forms.Application.DoEvents(); // the core starts after the window
        var core = new CoreDebugServer("TC0");
        var code = new UdeBreakpointWrap(core.Breakpoints.CreateCodeBreakpoint("main", "0x80000100", 0));
        var data = new UdeBreakpointWrap(core.Breakpoints.Add(tagBREAKPOINTTYPE.BREAKPOINTTYPE_Data));
        var command = new ShowCodeCommand();

        // Execute is handed null yet must report the code breakpoint's address, so the check on
        // the code row has to come last.
        Assert.False(command.CanExecute(data));
        Assert.True(command.CanExecute(code));
        command.Execute(null);

        // The status text is read from panel 0 of the UDEStatusBar in the bottom tool strip panel
        // of the main window.
        Control status = program.Controls.OfType<ToolStripContainer>().Single().BottomToolStripPanel;
        Assert.Equal("Show code at 0x80000100", status.Controls.OfType<IxmeVex.Framework.Windows.Forms.Controls.UDEStatusBar>().Single().FindPanel(0).Text);
    }

    [Fact]
    public void EditOpensTheCoreDialogForTheBreakpoint()
    {
        var core = new CoreDebugServer("TC0");
        var breakpoint = core.Breakpoints.CreateCodeBreakpoint("main", "0x80000100", 0);
        var row = new UdeBreakpointWrap(breakpoint);
        var command = new EditCommand();

        Assert.True(command.CanExecute(row));
        // The core's dialog has controls named Label and OK; after OK the new label must have
        // reached the core breakpoint itself.
        whenDialogShows(dialog => {
            dialog.Controls["Label"].Text = "main_loop";
            ((Button)dialog.Controls["OK"]).PerformClick();
        });
        command.Execute(row);

        Assert.Equal("main_loop", breakpoint.GetLabel());
        Assert.True(command.CanExecute(row)); // releases the previous breakpoint first
    }

    // Answers the next modal dialog from inside the message loop that the dialog runs.
    private static void whenDialogShows(Action<Form> answer)
    {
        // A Windows Forms timer ticks on the UI thread, so its handler runs inside the message
        // loop of the modal dialog that Execute opens, every 100 ms until one is found.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) => {
            // Of the open forms, the last modal one is the dialog shown most recently; while none
            // is open the timer keeps ticking.
            var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (dialog != null)
            {
                // The timer is disposed before answering so the answer runs only once, even if the
                // click lets the loop tick again.
                timer.Dispose();
                answer(dialog);
            }
        };
        timer.Start();
    }
}
