/*
 * Drives the plug-in against the in-memory host stubs: each test gets an application on which the
 * plug-in's OnLoad has already run, adds contacts or command bars, and calls the plug-in's private
 * members by reflection through Call. Modal windows that the plug-in opens are answered by the
 * timer in Answer, which records each message box as caption and text and, for the activation
 * window, types a key and records the reply. The expected captions and texts are numbers, matching
 * the string-resource stub, which answers each index with its number as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Act.Framework.Contacts;
using Act.UI;
using Act.UI.Core;
using Norreren.DeleteSecondaryContacts;
using Xunit;

public class PluginTests
{
    private readonly ActApplication app = new ActApplication();
    private readonly DeleteSecondaryContacts plugin = new DeleteSecondaryContacts();

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with its own application and
    /// plug-in.
    /// </summary>
    public PluginTests() { plugin.OnLoad(app); }

    // Runs the action while a timer answers each modal window; returns "caption|text" of each message box
    // and what the activation window said after Activate.
    private static List<string> Answer(Action action, bool yes = true)
    {
        var shown = new List<string>();
        // HashSet.Add returns false for a form already seen, so a window that is still closing on
        // a later tick is not answered twice.
        var handled = new HashSet<Form>();
        // This is the Windows Forms timer, whose Tick runs through the message loop that a modal
        // ShowDialog keeps pumping, so ticks still fire while the action is blocked inside a
        // dialog.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            // ToList copies the forms first, because clicking a button closes a form and changes
            // Application.OpenForms during the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(handled.Add).ToList())
            {
                if (form is ActForm)
                {
                    var control = form.Controls[0];
                    control.Controls.OfType<TextBox>().Single().Text = "ABCDE-12345";
                    Click(control, "Activate");
                    // The stub control adds the status label last, so this records the text that
                    // Activate wrote there.
                    shown.Add(control.Controls[control.Controls.Count - 1].Text);
                    Click(control, "Close");
                    continue;
                }
                // Any other open form is treated as a message box, and its text is read from a
                // private field named msgbox_text.
                shown.Add(form.Text + "|" + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                // Click does nothing where no button has that text, so the same two steps serve
                // both Yes/No questions and plain OK notices.
                Click(form, yes ? "Yes" : "No");
                Click(form, "OK");
            }
        };
        timer.Start();
        // Disposing in finally stops the timer even when the action throws, so it cannot answer
        // windows opened later.
        try { action(); } finally { timer.Dispose(); }
        return shown;
    }

    private static void Click(Control parent, string text) =>
        parent.Controls.OfType<Button>().FirstOrDefault(button => button.Text == text)?.PerformClick();

    private void Call(string method, params object[] args)
    {
        // Reflection wraps whatever the plug-in throws in TargetInvocationException, so rethrowing
        // the inner exception lets a test see the plug-in's own exception type.
        try { typeof(DeleteSecondaryContacts).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, args); }
        catch (TargetInvocationException ex) { throw ex.InnerException; }
    }

    /// <summary>
    /// Builds count primaries; each of the first withSecondaries primaries gets two secondaries.
    /// They are added to the contact manager and set as the current list, so Contacts(3, 2) gives
    /// contacts 0 and 1 two secondaries each, four in all.
    /// </summary>
    private List<Contact> Contacts(int count, int withSecondaries)
    {
        var contacts = Enumerable.Range(0, count).Select(i => new Contact("Contact " + i)).ToList();
        foreach (var contact in contacts.Take(withSecondaries))
            contact.SecondaryContacts.AddRange(new[] { new Contact("Assistant"), new Contact("Partner") });
        app.ActFramework.Contacts.All.AddRange(contacts);
        app.ApplicationState.CurrentContactList = new ContactList(contacts);
        return contacts;
    }

    [Fact]
    public void LogonWithoutLicenceOpensActivationWindowThatRefusesAndRegistersNothing()
    {
        // The licence stub validates no key, so logon opens the activation window: its refusal is
        // the only recorded text, and no command is registered.
        var shown = Answer(app.Logon);

        Assert.Contains("refused", Assert.Single(shown));
        Assert.Empty(app.Commands);
    }

    [Fact]
    public void DeleteSecondaryContactDeletesOnlySecondariesWhenConfirmed()
    {
        var contacts = Contacts(3, 2);

        // Answering No shows only the question box, and all four secondaries stay.
        Assert.Equal(new[] { "462|656" }, Answer(() => Call("DeleteSecondaryContact", "cmd"), yes: false));
        Assert.Equal(4, contacts.Sum(contact => contact.SecondaryContacts.Count));

        // Answering Yes adds a second box, 1106. Every secondary is removed, while All keeps the
        // three primaries in their order.
        Assert.Equal(new[] { "462|656", "462|1106" }, Answer(() => Call("DeleteSecondaryContact", "cmd")));
        Assert.All(contacts, contact => Assert.Empty(contact.SecondaryContacts));
        Assert.Equal(contacts, app.ActFramework.Contacts.All);
    }

    [Fact]
    public void DeleteSecondaryContactWarnsOnLargeListsAndReportsErrors()
    {
        Contacts(151, 1);
        // With 151 contacts in the list, a box 808 appears between the question and the closing
        // box.
        Assert.Equal(new[] { "462|656", "462|808", "462|1106" }, Answer(() => Call("DeleteSecondaryContact", "cmd")));

        // A null entry in the list makes the second box carry the caption 1036; its text is not
        // checked.
        app.ApplicationState.CurrentContactList = new ContactList(new[] { new Contact("Contact"), null });
        var shown = Answer(() => Call("DeleteSecondaryContact", "cmd"));
        Assert.Equal(2, shown.Count);
        Assert.StartsWith("1036|", shown[1]);

        app.ApplicationState.CurrentContactList = null;
        // With no current list, the same two boxes appear as in a normal confirmed run.
        Assert.Equal(new[] { "462|656", "462|1106" }, Answer(() => Call("DeleteSecondaryContact", "cmd")));
    }

    [Fact]
    public void RegisteredCommandSitsOnceUnderItsParentUntilRevoked()
    {
        var bar = new CommandBar("616");
        var parent = new CommandBarControl("Tools");
        bar.AddSubItem(parent);
        app.Explorer.CommandBarCollection.Add(bar);
        var name = "Tools650Delete";

        var handler = Delegate.CreateDelegate(typeof(CommandHandler), plugin, "DeleteSecondaryContact");
        Call("RegisterPlugInCommand", name, "cmd", handler);
        // Registering the same name twice must still leave exactly one item under Tools, shown as
        // text only.
        Call("RegisterPlugInCommand", name, "cmd", handler);
        Assert.Equal(CommandBarControl.ItemDisplayStyle.TextOnly, Assert.Single(parent.SubItems).DisplayStyle);
        // Invoking the registered handler runs DeleteSecondaryContact, and answering No makes it
        // show only the question box.
        Assert.Equal(new[] { "462|656" }, Answer(() => app.Commands[name](name), yes: false));

        // Revoking must remove both the host's command and the item under Tools.
        Call("RevokeRegisteredCommand", name);
        Assert.Empty(app.Commands);
        Assert.Empty(parent.SubItems);
    }
}
