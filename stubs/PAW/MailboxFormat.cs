// Part of the stand-in for the maker's PST engine (PAW.dll, not available): what the reader and the
// writer share about the stand-in mailbox file (described at the top of PSTReader.cs): element names,
// item element <-> item object, item class -> item type, the item-type filter, folder path segments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace PAW
{
    internal static class MailboxFormat
    {
        internal const string MAILBOX = "Mailbox";
        internal const string FOLDER = "Folder";
        internal const string ITEM = "Item";
        internal const string NAME = "Name";
        internal const string TYPE = "Type";
        internal const string CLASS = "Class";
        internal const string DELETED = "Deleted";
        internal const string IPMROOT = "IPMRoot";

        /// <summary>Elements written once per value (their Properties value is joined with ";").</summary>
        private static readonly string[] m_strRepeatable = { "Attachment", "Member" };

        internal static readonly Encoding m_objEncoding = new UTF8Encoding(false);

        #region Items

        /// <summary>The item object for a message class (IPM.Note and anything unknown: Mail).</summary>
        internal static GenericMessageItem CreateItem(string p_strIPMClass)
        {
            if (IsClass(p_strIPMClass, "IPM.Appointment")) return new AppointmentItem();
            if (IsClass(p_strIPMClass, "IPM.Contact")) return new ContactItem();
            if (IsClass(p_strIPMClass, "IPM.DistList")) return new DistListItem();
            if (IsClass(p_strIPMClass, "IPM.Activity")) return new JournalItem();
            if (IsClass(p_strIPMClass, "IPM.StickyNote")) return new NoteItem();
            if (IsClass(p_strIPMClass, "IPM.Task")) return new TaskItem();
            return new Mail();
        }

        private static bool IsClass(string p_strIPMClass, string p_strBase)
        {
            return p_strIPMClass.Equals(p_strBase, StringComparison.OrdinalIgnoreCase)
                || p_strIPMClass.StartsWith(p_strBase + ".", StringComparison.OrdinalIgnoreCase);
        }

        internal static GenericMessageItem ReadItem(XElement p_objElement, string p_strFolderPath)
        {
            string strClass = (string)p_objElement.Attribute(CLASS) ?? "IPM.Note";
            GenericMessageItem objItem = CreateItem(strClass);
            objItem.IPMClass = strClass;
            string strDeleted = (string)p_objElement.Attribute(DELETED) ?? "";
            objItem.IsDeleted = strDeleted.Equals("true", StringComparison.OrdinalIgnoreCase) || strDeleted == "1";
            objItem.FolderPath = p_strFolderPath;
            foreach (XElement objChild in p_objElement.Elements())
            {
                string strName = objChild.Name.LocalName;
                string strOld;
                objItem.Properties[strName] = objItem.Properties.TryGetValue(strName, out strOld) ? strOld + ";" + objChild.Value : objChild.Value;
            }
            objItem.Size = m_objEncoding.GetByteCount(p_objElement.ToString(SaveOptions.DisableFormatting));
            return objItem;
        }

        internal static XElement WriteItem(GenericMessageItem p_objItem)
        {
            XElement objElement = new XElement(ITEM,
                new XAttribute(CLASS, p_objItem.IPMClass ?? "IPM.Note"),
                new XAttribute(DELETED, p_objItem.IsDeleted ? "true" : "false"));
            foreach (KeyValuePair<string, string> objProperty in p_objItem.Properties)
            {
                string strValue = objProperty.Value ?? "";
                if (m_strRepeatable.Contains(objProperty.Key) && strValue.Length > 0)
                {
                    foreach (string strPart in strValue.Split(';'))
                        objElement.Add(new XElement(objProperty.Key, strPart));
                }
                else
                {
                    objElement.Add(new XElement(objProperty.Key, strValue));
                }
            }
            return objElement;
        }

        /// <summary>True when the filter lets the item type through (null filter: every type).</summary>
        internal static bool IsWanted(CheckItemType p_objFilter, ItemType p_objType)
        {
            if (p_objFilter == null)
                return true;
            switch (p_objType)
            {
                case ItemType.APPOINTMENTITEM: return p_objFilter.bCkhCalendar;
                case ItemType.CONTACTITEM: return p_objFilter.bCkhContact;
                case ItemType.DISTLISTITEM: return p_objFilter.bCkhDistList;
                case ItemType.JOURNALITEM: return p_objFilter.bCkhJournal;
                case ItemType.STICKYNOTE: return p_objFilter.bCkhNote;
                case ItemType.TASKITEM: return p_objFilter.bCkhTask;
                default: return p_objFilter.bCkhMail;
            }
        }

        #endregion

        #region Folders

        internal static FolderType ParseFolderType(string p_strType)
        {
            FolderType objType;
            return Enum.TryParse((p_strType ?? "").Replace('.', '_'), true, out objType) ? objType : FolderType.IPF_NOTE;
        }

        /// <summary>
        /// The folder names an item is stored under: Folder.m_folderPath split on "\", without a first part equal to
        /// Folder.m_strMailboxName and without a following "IPMRoot"; m_strFolderName when nothing is left (none for the root).
        /// </summary>
        internal static string[] FolderSegments(Folder p_objFolder)
        {
            List<string> lstSegments = (p_objFolder.m_folderPath ?? "").Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (lstSegments.Count > 0 && string.Equals(lstSegments[0], p_objFolder.m_strMailboxName, StringComparison.OrdinalIgnoreCase))
                lstSegments.RemoveAt(0);
            if (lstSegments.Count > 0 && lstSegments[0].Equals(IPMROOT, StringComparison.OrdinalIgnoreCase))
                lstSegments.RemoveAt(0);
            if (lstSegments.Count == 0 && !string.IsNullOrEmpty(p_objFolder.m_strFolderName) && !p_objFolder.m_strFolderName.Equals(IPMROOT, StringComparison.OrdinalIgnoreCase))
                lstSegments.Add(p_objFolder.m_strFolderName);
            return lstSegments.ToArray();
        }

        #endregion
    }
}
