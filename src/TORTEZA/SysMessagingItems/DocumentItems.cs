/*
 * File documents and their metadata. MetaDataProperties holds a file's name, size and dates plus
 * any extra named values; JpegImageProperties adds a picture's GPS position. GenericDocumentItem
 * is the base of document items such as ImageItem: the file's name, folder, dates, sizes and kind.
 */
using System;
using System.Collections.Generic;

namespace TORTEZA.SysMessagingItems
{
    [Serializable]
    public class MetaDataProperties
    {
        public Dictionary<string, string> m_ExtraProperty = new Dictionary<string, string>();

        public string FileName { get; set; }
        public long Size { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public DateTime LastAccessTimeDate { get; set; }
    }

    [Serializable]
    public class JpegImageProperties : MetaDataProperties
    {
        public string GPSLatitude { get; set; }
        public string GPSLongitude { get; set; }
    }

    [Serializable]
    public class GenericDocumentItem
    {
        public string Name { get; set; }
        public string FolderPath { get; set; }
        public string LastOpened { get; set; }
        public string Modified { get; set; }
        public string Created { get; set; }
        public long Size { get; set; }
        public long SizeOnDisk { get; set; }
        public DocumentType Type { get; set; }

        public virtual bool Clone(object source)
        {
            GenericDocumentItem objSource = source as GenericDocumentItem;
            if (objSource == null) return false;
            Name = objSource.Name;
            FolderPath = objSource.FolderPath;
            LastOpened = objSource.LastOpened;
            Modified = objSource.Modified;
            Created = objSource.Created;
            Size = objSource.Size;
            SizeOnDisk = objSource.SizeOnDisk;
            Type = objSource.Type;
            return true;
        }
    }

    /// <summary>
    /// One member of a distribution list.
    /// </summary>
    [Serializable]
    public class DistListEntry
    {
        public string EmailID { get; set; }
        public string Name { get; set; }
        public string EntryID { get; set; }
    }
}
