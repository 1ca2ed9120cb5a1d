using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SyreLix.Utility
{
    /// <summary>
    /// The recent-files list of the File menu. The newest file comes first, a file stands once,
    /// and the list keeps at most MaxFiles entries. It is kept in the current user's registry
    /// under Software\[program]\MRU, [program] being the assembly of the owner form, and is shown
    /// as sub-items of the given menu item; picking one calls the owner's OpenMRUFile.
    /// </summary>
    public class MRUManager
    {
        public const int MaxFiles = 10;
        private const string FileValuePrefix = "File";

        private IMRUClient client;
        private ToolStripMenuItem mruMenuItem;
        private string registryKeyName;
        private readonly List<string> files = new List<string>();

        public void Initialize(Form owner, ToolStripMenuItem mruItem)
        {
            client = (IMRUClient)owner;
            mruMenuItem = mruItem;
            registryKeyName = "Software\\" + owner.GetType().Assembly.GetName().Name + "\\MRU";
            LoadList();
            BuildMenu();
        }

        public void Add(string fileName)
        {
            RemoveFromList(fileName);
            files.Insert(0, fileName);
            if (files.Count > MaxFiles)
            {
                files.RemoveRange(MaxFiles, files.Count - MaxFiles);
            }
            SaveList();
            BuildMenu();
        }

        public void Remove(string fileName)
        {
            RemoveFromList(fileName);
            SaveList();
            BuildMenu();
        }

        public bool ContainsFile(string fileName)
        {
            return IndexOf(fileName) >= 0;
        }

        private int IndexOf(string fileName)
        {
            return files.FindIndex(f => string.Equals(f, fileName, StringComparison.OrdinalIgnoreCase));
        }

        private void RemoveFromList(string fileName)
        {
            int index = IndexOf(fileName);
            if (index >= 0)
            {
                files.RemoveAt(index);
            }
        }

        private void LoadList()
        {
            files.Clear();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyName))
            {
                if (key == null)
                {
                    return;
                }
                for (int i = 1; i <= MaxFiles; i++)
                {
                    string fileName = key.GetValue(FileValuePrefix + i) as string;
                    if (!string.IsNullOrEmpty(fileName) && IndexOf(fileName) < 0)
                    {
                        files.Add(fileName);
                    }
                }
            }
        }

        private void SaveList()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKeyName))
                {
                    for (int i = 1; i <= MaxFiles; i++)
                    {
                        if (i <= files.Count)
                            key.SetValue(FileValuePrefix + i, files[i - 1]);
                        else
                            key.DeleteValue(FileValuePrefix + i, false);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void BuildMenu()
        {
            mruMenuItem.DropDownItems.Clear();
            for (int i = 0; i < files.Count; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem((i + 1) + " " + files[i]);
                item.Tag = files[i];
                item.Click += OnMRUItemClick;
                mruMenuItem.DropDownItems.Add(item);
            }
            mruMenuItem.Enabled = files.Count > 0;
        }

        private void OnMRUItemClick(object sender, EventArgs e)
        {
            client.OpenMRUFile((string)((ToolStripMenuItem)sender).Tag);
        }
    }
}
