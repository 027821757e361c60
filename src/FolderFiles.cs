/*
 * Gathers file paths that match a set of search patterns, from one folder and from every subfolder
 * whose access rules allow reading. GetAllFiles first searches the starting folder itself. It then
 * has the recursive GetAllFolder build a depth-first list of readable subfolders, and searches
 * each listed folder with the same patterns. Readability comes from CanRead, which reduces a
 * folder's access rules to a small flag set; a folder that fails the check is left out together
 * with everything beneath it. Results are appended to an ArrayList owned by the caller, which is
 * never cleared here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace CountPageExcelWord
{
    public class FolderFiles
    {
        /// <summary>
        /// Appends matches to AllFileList rather than replacing its contents, so a caller that
        /// reuses the list also keeps its older entries. The starting folder is searched without a
        /// CanRead check; only subfolders are filtered.
        /// </summary>
        public void GetAllFiles( List<string> a_Patterns, String a_FolderName, ArrayList AllFileList )
        {
            SetAllFilesToList(a_Patterns, a_FolderName, AllFileList);
            ArrayList AllFolder = new ArrayList();
            GetAllFolder(AllFolder, a_FolderName);
            for (int i = 0; i < AllFolder.Count; i++)
            {
                String FolderName = (String)AllFolder[i];
                SetAllFilesToList(a_Patterns, FolderName, AllFileList);
            }
        }

        /// <summary>
        /// Runs Directory.GetFiles once per pattern, in this folder only and not in its subfolders.
        /// A file that matches two patterns is added twice, and an empty pattern list adds nothing.
        /// </summary>
        private void SetAllFilesToList(List<string> a_Patterns, String a_FolderName, ArrayList AllFileList)
        {
            for (int i = 0; i < a_Patterns.Count; i++)
            {
                
                String[] sa = Directory.GetFiles(a_FolderName, a_Patterns[i]);
                foreach (String strFile in sa)
                {
                   AllFileList.Add(strFile.Clone());
                }
            }
        }

        /// <summary>
        /// Recurses only into subfolders whose names match a pattern, and does so once per pattern,
        /// so a folder matching two patterns is listed and descended into twice. A null pattern
        /// array adds nothing, and no access check is made here.
        /// </summary>
        private void GetAllFolder(String[] a_Patterns, ArrayList AllFolderList, String a_FolderName)
        {
            if (a_Patterns != null)
            {
                for (int i = 0; i < a_Patterns.Length; i++)
                {
                    String[] sa = Directory.GetDirectories(a_FolderName, a_Patterns[i]);
                    for (int j = 0; j < sa.Length; j++)
                    {
                        AllFolderList.Add(sa[j].Clone());
                        GetAllFolder(a_Patterns, AllFolderList, sa[j]);
                    }
                }
            }
        }

        /// <summary>
        /// Bit flags: Read is 1, CanRead is 2, and All is 3, the two combined. CanRead only ever
        /// returns No or All, and callers test just the CanRead bit.
        /// </summary>
        enum FileAccessRight
        {
            FileAccessRightNo = 0,

            FileAccessRightRead = 1,

            FileAccessRightCanRead = 1 << 1,

            FileAccessRightAll = 3,
        }

        /// <summary>
        /// Folds every read-related access rule, inherited ones included, into a flag set. An Allow
        /// rule sets both bits; a Deny refuses the folder, whatever Allow rules come before or after.
        /// </summary>
        private FileAccessRight CanRead(string path)
        {
            FileAccessRight result = FileAccessRight.FileAccessRightNo;
            DirectorySecurity folderSec;
            try
            {
                folderSec = Directory.GetAccessControl(path);
            }
            catch (PlatformNotSupportedException)
            {
                // This platform (Mono on Linux) has no Windows access rules: the folder counts as
                // readable when it can be listed.
                try
                {
                    Directory.GetFileSystemEntries(path);
                }
                catch (UnauthorizedAccessException)
                {
                    return FileAccessRight.FileAccessRightNo;
                }
                return FileAccessRight.FileAccessRightAll;
            }
            if (folderSec != null)
            {
                // The two true arguments include both explicit and inherited rules, with
                // identities returned as SecurityIdentifier values.
                AuthorizationRuleCollection arc = folderSec.GetAccessRules(true, true, typeof(SecurityIdentifier));
                if (arc != null)
                {
                    foreach (FileSystemAccessRule rule in arc)
                    {
                        // A rule counts only when it carries every bit of FileSystemRights.Read. A
                        // rule with only some of those bits is ignored either way, so it neither
                        // allows nor denies.
                        if ((FileSystemRights.Read & rule.FileSystemRights) == FileSystemRights.Read)
                        {
                            if (rule.AccessControlType == AccessControlType.Allow) result |= FileAccessRight.FileAccessRightAll;
                            else if (rule.AccessControlType == AccessControlType.Deny) return FileAccessRight.FileAccessRightNo;
                        }
                    }
                }
            }
            // With no Allow rule for reading, result stays at No and callers treat the folder as
            // unreadable.
            return result;
        }

        /// <summary>
        /// Adds each subfolder that passes the check before recursing into it, giving a depth-first
        /// listing. A folder that fails the check is skipped along with its whole subtree.
        /// </summary>
        private void GetAllFolder(ArrayList AllFolderList, String a_FolderName)
        {

            //检测读权限
            if (Directory.Exists(a_FolderName) && ((this.CanRead(a_FolderName) & FileAccessRight.FileAccessRightCanRead) ==
                FileAccessRight.FileAccessRightCanRead))  //读的权限
            {
                String[] sa = Directory.GetDirectories(a_FolderName);
                for (int i = 0; i < sa.Length; i++)
                {
                    if ((this.CanRead(sa[i]) & FileAccessRight.FileAccessRightCanRead) == FileAccessRight.FileAccessRightCanRead)
                    {
                        AllFolderList.Add(sa[i].Clone());
                    }
                    // The check just above only decides whether this subfolder is listed; the
                    // recursion happens either way. The recursive call repeats the check at its
                    // top, so an unreadable folder's subtree is still skipped, and CanRead runs
                    // twice per subfolder.
                    GetAllFolder(AllFolderList, sa[i]);
                }
            }

        }
    }
}
