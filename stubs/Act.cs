// Stand-in for the CRM host program's API (Act.*): only the members that the plug-in calls,
// working in memory on contacts, registered commands and command bars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Act.Framework;
using Act.Framework.Contacts;
using Act.Shared;
using Act.Shared.Collections;
using Act.UI.Core;

namespace Act.Shared
{
    public enum RegisterType { AllDocument }
}

namespace Act.Shared.Collections
{
    public class SortCriteria { }
}

namespace Act.Framework.Contacts
{
    public class Contact
    {
        public string FullName;
        public List<Contact> SecondaryContacts = new List<Contact>();

        public Contact(string fullName) { FullName = fullName; }
    }

    public class ContactList : IEnumerable
    {
        private readonly List<Contact> contacts;

        public ContactList(IEnumerable<Contact> contacts) { this.contacts = contacts.ToList(); }

        public int Count => contacts.Count;

        public IEnumerator GetEnumerator() => contacts.GetEnumerator();
    }

    public class ContactManager
    {
        public List<Contact> All = new List<Contact>();

        public ContactList GetSecondaryContacts(SortCriteria[] sort, Contact contact) => new ContactList(contact.SecondaryContacts);

        public void DeleteContact(Contact contact)
        {
            if (!All.Remove(contact))
                All.ForEach(primary => primary.SecondaryContacts.Remove(contact));
        }
    }
}

namespace Act.Framework
{
    public class ActFramework
    {
        public ContactManager Contacts { get; } = new ContactManager();
    }
}

namespace Act.UI.Core
{
    public class CommandBarControl
    {
        public enum ItemDisplayStyle { TextOnly }

        public string Name;
        public ItemDisplayStyle DisplayStyle { get; set; }
        public List<CommandBarControl> SubItems = new List<CommandBarControl>();

        public CommandBarControl(string name) { Name = name; }

        public void AddSubItem(CommandBarControl item) => SubItems.Add(item);

        public void RemoveSubItem(CommandBarControl item) => SubItems.Remove(item);

        // Finds a control anywhere below this one: a menu by its name, a button by the command that it runs.
        public CommandBarControl this[string key] =>
            SubItems.Select(item => ((item as CommandBarButton)?.Command ?? item.Name) == key ? item : item[key])
                .FirstOrDefault(item => item != null);
    }

    public class CommandBarButton : CommandBarControl
    {
        public string Text, Command;

        public CommandBarButton(string name, string text, object image, string command, object toolTip, object tag) : base(name)
        {
            Text = text;
            Command = command;
        }
    }

    public class CommandBar : CommandBarControl
    {
        public CommandBar(string name) : base(name) { }

        public CommandBarControl ControlCollection => this;
    }

    public class CommandBars : List<CommandBar>
    {
        public CommandBar this[string name] => Find(bar => bar.Name == name);
    }

    public class Explorer
    {
        public CommandBars CommandBarCollection { get; } = new CommandBars();
    }
}

namespace Act.UI
{
    public delegate void CommandHandler(string commandName);

    public interface IPlugin
    {
        void OnLoad(ActApplication application);
        void OnUnLoad();
    }

    public class ApplicationState
    {
        public ContactList CurrentContactList { get; set; }
    }

    public class ActApplication
    {
        public event EventHandler AfterLogon, BeforeLogoff;

        public Explorer Explorer { get; } = new Explorer();
        public ApplicationState ApplicationState { get; } = new ApplicationState();
        public ActFramework ActFramework { get; } = new ActFramework();
        public Dictionary<string, CommandHandler> Commands = new Dictionary<string, CommandHandler>();

        public void RegisterCommand(string name, CommandHandler handler, RegisterType type) => Commands[name] = handler;

        public void RevokeCommand(string name) => Commands.Remove(name);

        public void Logon() => Raise(AfterLogon);

        public void Logoff() => Raise(BeforeLogoff);

        // An exception that a plug-in throws from an event is printed, not fatal.
        private void Raise(EventHandler handler)
        {
            try { handler?.Invoke(this, EventArgs.Empty); }
            catch (Exception ex) { Console.WriteLine("Plug-in error: " + ex.Message); }
        }
    }
}
