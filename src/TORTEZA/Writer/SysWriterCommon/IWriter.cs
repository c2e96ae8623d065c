/*
 * The contract between the program and an export writer plug-in: the writer is created for one
 * destination (CreateWriterParams), is given each folder to export, then each item of it with the
 * file name and folder it is to be written under (CreateParams).
 */
using System;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.Writer.SysWriterCommon
{
    /// <summary>
    /// REW_APPEND adds to what the destination already holds.
    /// </summary>
    public enum Mode
    {
        REW_APPEND
    }

    public class CreateWriterParams
    {
        public Mode objMode;
        public string p_strPath;
        public int SizeLimit;
    }

    public class CreateParams
    {
        public GenericMessageItem objGenericMsgItem;
        public string DestinationFileNameWithoutExtension;
        public string DestinationFolderPath;
        public string ShortFolderPath;
        public string TempStorageFolderPath;
    }
}

namespace TORTEZA.Writer
{
    public interface IWriter
    {
        void AddFolder(Folder p_objFolder);
        void AddItem(Folder p_objFolder, CreateParams p_objCreateParams);
    }
}
