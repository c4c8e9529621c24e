/*
 * Adds a menu command that, after the user confirms, deletes every secondary contact of each
 * contact in the current contact list. OnLoad only subscribes to logon and logoff, so the command
 * is registered after each logon, if the license check passes, and removed before each logoff.
 * Registration, lookup and removal all use the same command bar and derive the parent menu from
 * the display name, so the same display name must be used for all three. All user-facing text
 * comes from indexed string resources.
 */
using System;
using Act.UI;
using Act.UI.Core;
using Shared.Licensing;
using Act.Framework;
using Act.Shared.Collections;
using Act.Shared;
using Act.Framework.Contacts;

namespace Norreren.DeleteSecondaryContacts
{
    public class DeleteSecondaryContacts : IPlugin
    {
        /// <summary>
        /// Set in OnLoad and used by every other member, so nothing else works before OnLoad has
        /// run.
        /// </summary>
        private ActApplication LoadedApplication;

        public void OnLoad(ActApplication e)
        {
            LoadedApplication = e;

            LoadedApplication.AfterLogon += new EventHandler(LoadPlugin);
            LoadedApplication.BeforeLogoff += new EventHandler(ShutdownPlugin);
        }

        private void LoadPlugin(object sender, EventArgs e)
        {
            try
            {
                QLicenseManager.GetInstance.Initialize();
                // Without an activated license the command is never registered, so the plugin
                // stays loaded but adds nothing.
                if (!QLicenseManager.GetInstance.IsLicenseActivated())
                    return;

                RegisterPlugInCommand(GetResourceString(288), GetResourceString(402), new CommandHandler(DeleteSecondaryContact));
            }
            catch (Exception ex)
            {
                // Any failure during license setup or registration is shown to the user here
                // instead of reaching the host application.
                System.Windows.Forms.MessageBox.Show(ex.Message, GetResourceString(462), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void ShutdownPlugin(object sender, EventArgs e)
        {
            RevokeRegisteredCommand(GetResourceString(288));
        }

        public void OnUnLoad()
        {
        }

        private void RegisterPlugInCommand(string DisplayName, string CommandName, CommandHandler handler)
        {
            // Revoking an existing entry first means a repeated logon replaces the menu item
            // instead of adding a duplicate.
            if (IsCommandRegistered(DisplayName))
                RevokeRegisteredCommand(DisplayName);

            var menu = LoadedApplication.Explorer.CommandBarCollection[GetResourceString(616)]
                .ControlCollection[GetMenuParent(DisplayName)];

            CommandBarButton menuAppButton = new CommandBarButton(CommandName, CommandName, null, DisplayName, null, null);
            menuAppButton.DisplayStyle = CommandBarControl.ItemDisplayStyle.TextOnly;
            LoadedApplication.RegisterCommand(DisplayName, handler, RegisterType.AllDocument);
            menu.AddSubItem(menuAppButton);
        }

        private bool IsCommandRegistered(string DisplayName)
        {
            return LoadedApplication.Explorer.CommandBarCollection[GetResourceString(616)]
                .ControlCollection[DisplayName] != null;
        }

        private string GetMenuParent(string DisplayName)
        {
            // Keeps everything before the last separator, so a name made of three separated parts
            // yields its first two parts. The display name must contain the separator.
            return DisplayName.Substring(0, DisplayName.LastIndexOf(GetResourceString(650)));
        }

        private void RevokeRegisteredCommand(string DisplayName)
        {
            // The handler is revoked first, then the menu item is detached from the parent menu
            // found the same way as during registration.
            LoadedApplication.RevokeCommand(DisplayName);
            var menu = LoadedApplication.Explorer.CommandBarCollection[GetResourceString(616)]
                .ControlCollection[DisplayName];

            LoadedApplication.Explorer.CommandBarCollection[GetResourceString(616)]
                .ControlCollection[GetMenuParent(DisplayName)].RemoveSubItem(menu);
        }

        private void DeleteSecondaryContact(string CommandName)
        {
            // The second button, No, is the default, so pressing Enter cancels the deletion.
            if (System.Windows.Forms.MessageBox.Show(GetResourceString(656), GetResourceString(462), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {

                return;
            }

            ContactList CurrentContacts = LoadedApplication.ApplicationState.CurrentContactList;

            // More than 150 contacts only produces an informational message; processing still goes
            // ahead.
            if (CurrentContacts != null && CurrentContacts.Count > 150)
                System.Windows.Forms.MessageBox.Show(GetResourceString(808), GetResourceString(462));

            try
            {
                if (CurrentContacts != null)
                    foreach (Contact contact in CurrentContacts)
                    {
                        ContactList QueriedContactList = LoadedApplication.ActFramework.Contacts.GetSecondaryContacts(null, contact);
                        if (QueriedContactList != null && QueriedContactList.Count > 0)
                        {
                            foreach (Contact QueriedContact in QueriedContactList)
                                LoadedApplication.ActFramework.Contacts.DeleteContact(QueriedContact);
                        }
                        // Processes pending window messages after each contact so the UI stays
                        // responsive during a long run.
                        System.Windows.Forms.Application.DoEvents();
                    }
            }
            catch (System.Exception ex)
            {
                // The first exception ends the loop: deletions already made remain, and the
                // completion message is not shown.
                System.Windows.Forms.MessageBox.Show(ex.Message, GetResourceString(1036));
                return;
            }

            System.Windows.Forms.MessageBox.Show(GetResourceString(1106), GetResourceString(462));
        }

        private static string GetResourceString(int index)
        {
            return c.StringResources.gu(index);
        }
    }
}
