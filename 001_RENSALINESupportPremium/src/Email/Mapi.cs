/*
 * Collects recipients and attachment paths in lists. SendMailPopup copies them into unmanaged
 * arrays of Simple MAPI structures and passes them to MAPISendMail with logon and dialog flags, so
 * the mail client opens a compose window. The arrays are freed in a finally block. The lists are
 * never cleared, so a second SendMailPopup on the same instance includes everything added before,
 * and strings cross to the DLL as ANSI.
 */
namespace RENSALIN.ESupport.Premium.Email
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hands a mail message to the default mail client through Simple MAPI (MAPI32.DLL).
    /// </summary>
    internal class Mapi
    {
        #region Constanten
        /// <summary>
        /// Lets the mail client show a logon prompt when no session exists.
        /// </summary>
        private const int MAPI_LOGON_UI = 0x00000001;
        /// <summary>
        /// Shows the compose dialog instead of sending at once.
        /// </summary>
        private const int MAPI_DIALOG = 0x00000008;
        /// <summary>
        /// Recipient class for the To line.
        /// </summary>
        private const int MAPI_TO = 1;
        #endregion

        #region Member variabelen
        private readonly List<MapiRecipDesc> _Recipients = new List<MapiRecipDesc>();
        private readonly List<string> _Attachments = new List<string>();
        #endregion

        #region Public Methods
        public void AddRecipientTo(string email)
        {
            MapiRecipDesc recipient = new MapiRecipDesc();
            recipient.recipClass = MAPI_TO;
            recipient.name = email;
            // The display name is the bare address, while the address field carries the "SMTP:"
            // type prefix.
            recipient.address = "SMTP:" + email;
            _Recipients.Add(recipient);
        }

        public void AddAttachment(string strAttachmentFileName)
        {
            _Attachments.Add(strAttachmentFileName);
        }

        /// <summary>
        /// Opens the mail client's dialog with the recipients and attachments added so far. Returns
        /// the MAPI result code (0 = success).
        /// </summary>
        public int SendMailPopup(string strSubject, string strBody)
        {
            MapiMessage message = new MapiMessage();
            message.subject = strSubject;
            message.noteText = strBody;

            message.recipCount = _Recipients.Count;
            message.recips = ToUnmanaged(_Recipients);

            List<MapiFileDesc> files = new List<MapiFileDesc>();
            foreach (string attachment in _Attachments)
            {
                MapiFileDesc file = new MapiFileDesc();
                // -1 means the attachment is not placed at a character position in the body text.
                file.position = -1;
                file.path = attachment;
                // Only the file part is shown as the name, e.g. "dir\report.pdf" becomes
                // "report.pdf".
                file.name = Path.GetFileName(attachment);
                files.Add(file);
            }
            message.fileCount = files.Count;
            message.files = ToUnmanaged(files);

            try
            {
                // Zero session and window handles mean no existing session and no parent window.
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_LOGON_UI | MAPI_DIALOG, 0);
            }
            finally
            {
                // These counts must equal the ones used when allocating; the finally block frees
                // the arrays even when the call throws.
                FreeUnmanaged<MapiRecipDesc>(message.recips, _Recipients.Count);
                FreeUnmanaged<MapiFileDesc>(message.files, files.Count);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Writes the items into one HGlobal block, item i at offset i × size; with a size of 24,
        /// three items take 72 bytes at offsets 0, 24 and 48. StructureToPtr also allocates
        /// unmanaged copies of the string fields. Passing false for fDeleteOld is needed because
        /// the fresh block holds nothing to free. An empty list gives IntPtr.Zero.
        /// </summary>
        private static IntPtr ToUnmanaged<T>(List<T> items)
        {
            if (items.Count == 0)
            {
                return IntPtr.Zero;
            }
            int size = Marshal.SizeOf(typeof(T));
            IntPtr block = Marshal.AllocHGlobal(size * items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                Marshal.StructureToPtr(items[i], new IntPtr(block.ToInt64() + i * size), false);
            }
            return block;
        }

        /// <summary>
        /// Frees what ToUnmanaged allocated: DestroyStructure releases each item's string copies,
        /// then FreeHGlobal releases the block itself. A zero pointer is left alone.
        /// </summary>
        private static void FreeUnmanaged<T>(IntPtr block, int count)
        {
            if (block == IntPtr.Zero)
            {
                return;
            }
            int size = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < count; i++)
            {
                Marshal.DestroyStructure(new IntPtr(block.ToInt64() + i * size), typeof(T));
            }
            Marshal.FreeHGlobal(block);
        }
        #endregion

        #region Simple MAPI
        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr sess, IntPtr hwnd, MapiMessage message, int flg, int rsv);

        /// <summary>
        /// A class, so it is passed to MAPISendMail as a pointer to the structure. Field order must
        /// match the native layout, and fields left unset stay null or zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public int reserved;
            public int recipClass;
            public string name;
            public string address;
            public int eIDSize;
            public IntPtr entryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position;
            public string path;
            public string name;
            public IntPtr type;
        }
        #endregion
    }
}
