/*
 * Builds a ToolStrip of attachment labels from a list of mail attachments and, on double-click,
 * hands the clicked label to a MailControl preview. AddAttachments turns each Attachment into a
 * sanitized display name and passes it, with the attachment ID, to AddAttachmentItem.
 * AddAttachmentItem gives the label a shell icon from IconFromFile and stores the ID in its Tag.
 * The double-click handler sets MailControl's static preview folder, then routes MailControl's
 * data request through GetSelectedAttachmentData to the AttachmentDataRequested event, so whoever
 * subscribes to that event supplies the bytes. Two static settings, shared by all instances,
 * choose the theme and whether double-click preview is wired.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Logging;
using TORTEZA;
using SelriVel.UI.MailPreview;
using SYSLocalLibrary;
using TORTEZA.SysMessagingItems;
using SHGFI = GalneVan.Widgets.BriroNex.SHGFI;

namespace AttachmentPresentation
{
	class AttachmentPresenter
	{
		/// <summary>
		/// Class name passed to every LogError call made by this presenter.
		/// </summary>
		string strLoggerClassName;
		public delegate byte[] GetAttachmentDataHandler(object SelectedAttachmentID);
		public event GetAttachmentDataHandler AttachmentDataRequested;
		/// <summary>
		/// Static, so it applies to every presenter; it is read each time an item is added, so
		/// changing it affects only items added afterwards.
		/// </summary>
		public static MailControl.PreviewAttachment PreviewAttachmentSetting = MailControl.PreviewAttachment.yes;
		/// <summary>
		/// Only the ListView value makes AddAttachmentItem create items; like the preview setting,
		/// it is read on each call.
		/// </summary>
		public static MailControl.AttachmentUITheme ActiveTheme = MailControl.AttachmentUITheme.ListView;
		#region Constructor
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AttachmentPresenter()
		{
			//Intialize Logger clss name
			strLoggerClassName = "AttachmentPresenter";
		}

		#endregion

		#region Public Functions
		internal void AddAttachments(ArrayList p_ArrAttachments, ref ToolStrip p_ViewAttachments)
		{
			Attachment attachment = null;
			try
			{
				// A null or empty list adds nothing.
				if ((null != p_ArrAttachments) && (p_ArrAttachments.Count > 0))
				{
					for (int nCount = 0; nCount < p_ArrAttachments.Count; nCount++)
					{
						string strDisplayName = null;
						// Each item has its own try, so a failing attachment is logged and the
						// loop moves on to the next one.
						try
						{
							if (null != p_ArrAttachments[nCount])
							{
								attachment = (Attachment)p_ArrAttachments[nCount];
								// Trailing NUL characters are removed and written back to the
								// Attachment object itself, not only to the display name.
								attachment.FileName = attachment.FileName.TrimEnd("\0".ToCharArray());
								// Embedded items get their last extension replaced: "Re: hi.msg"
								// becomes "Re_ hi.msg" after getValidString, then "Re_ hi", then
								// "Re_ hi.eml" when Extension is empty, or "Re_ hi" followed by
								// Extension as stored otherwise.
								if (attachment.IsEmbeded)
								{
									string l_filename = attachment.FileName;
									l_filename = getValidString(l_filename);
									if (l_filename.Contains("."))
									{
										l_filename = l_filename.Substring(0, l_filename.LastIndexOf('.'));
									}
									else
									{
										l_filename = attachment.FileName;
										l_filename = getValidString(l_filename);
									}
									if (string.IsNullOrEmpty(attachment.Extension))
									{
										strDisplayName = l_filename + ".eml";
									}
									else
									{
										strDisplayName = l_filename + attachment.Extension;
									}
								}
								else
								{
									strDisplayName = attachment.FileName;
									strDisplayName = getValidString(strDisplayName);
								}
								// Items are added unselected, so their background follows the
								// ToolStrip's.
								AddAttachmentItem(strDisplayName, attachment.Attachment_ID, false, Color.Empty, ref p_ViewAttachments);
								attachment = null;
							}
						}
						catch (Exception e)
						{
							AppSettings.ExceptionLogger.LogError(strLoggerClassName, "AddAttachments", e);
						}
					}
				}
			}
			catch (Exception e)
			{
				AppSettings.ExceptionLogger.LogError(strLoggerClassName, "AddAttachments", e);
			}
			finally
			{
				p_ArrAttachments = null;
			}
		}

		/// <summary>
		/// This function is used to validate and get valid string to access in disk
		/// </summary>
		/// <param name="p_str"></param>
		/// <returns></returns>

		private string getValidString(string p_str)
		{
			// Each character from Path.GetInvalidFileNameChars becomes '_', then the result is cut
			// to its first 250 characters; a null argument throws, and the caller's catch logs it.
			string l_str = p_str;
			char[] arrInvalid;
			arrInvalid = System.IO.Path.GetInvalidFileNameChars();
			foreach (char item in arrInvalid)
			{
				l_str = l_str.Replace(item, '_');
			}

			if (l_str.Length > 250)
			{
				l_str = l_str.Substring(0, 250);
			}
			return l_str;
		}
		/// <summary>
		/// Items are only added under the ListView theme; any other theme adds nothing. The
		/// attachment ID goes in Tag, so the double-click handler can identify the item from its
		/// sender.
		/// </summary>
		public void AddAttachmentItem(string p_strName, object p_objID, bool isSelected, Color selectedColor,
			ref System.Windows.Forms.ToolStrip p_ToolStripView)
		{
			try
			{
				// Trailing NULs are trimmed so that both the label text and the extension used for
				// the icon lookup end with the real name.
				if (p_strName.EndsWith("\0")) { p_strName = p_strName.TrimEnd("\0".ToCharArray()); }
				if (ActiveTheme == MailControl.AttachmentUITheme.ListView)
				{
					ToolStripLabel _itemAttachments = new ToolStripLabel();
					if (isSelected) _itemAttachments.BackColor = selectedColor;
					else _itemAttachments.BackColor = p_ToolStripView.BackColor;
					_itemAttachments.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

					// The icon is looked up in an Icons folder beside the executing assembly; if
					// any step before Items.Add throws, the catch logs it and the strip gets no
					// item for this name.
					using (Icon l_icon = IconFromFile(p_strName,
						Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Icons\\"))
					{
						// ToBitmap makes a separate Bitmap, so the Icon can be disposed when the
						// using block ends while the label keeps its image.
						_itemAttachments.Image = l_icon.ToBitmap();
					}

					_itemAttachments.TextImageRelation = TextImageRelation.ImageBeforeText;
					_itemAttachments.Text = p_strName;
					_itemAttachments.AutoSize = true;
					_itemAttachments.Tag = p_objID;
					_itemAttachments.DoubleClickEnabled = true;
					_itemAttachments.Dock = DockStyle.Fill;
					p_ToolStripView.Items.Add(_itemAttachments);
					// The preview handler is attached only when the setting is yes (preview on double-click).
					if (PreviewAttachmentSetting == MailControl.PreviewAttachment.yes)
					{
						_itemAttachments.DoubleClick += new EventHandler(_itemAttachments_DoubleClick);
					}
					_itemAttachments = null;
				}
			}
			catch (Exception e)
			{
				AppSettings.ExceptionLogger.LogError(strLoggerClassName, "AddAttachment", e);
			}
			finally
			{
				p_objID = null;
			}
		}

		private void _itemAttachments_DoubleClick(object sender, EventArgs e)
		{
			string strLoggerMethod = "Attachment_DoubleClick";
			MailControl mailControlObj = null;
			try
			{
				//To correct this path save those files in 'temp' folder path of drive and allow app to write
				string strDrivePath = System.IO.Path.GetPathRoot(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
				strDrivePath = strDrivePath + "temp";
				if (!Directory.Exists(strDrivePath))
					Directory.CreateDirectory(strDrivePath);
				// Set before the MailControl is created and called, because the path is static and
				// shared by every MailControl.
				MailControl.m_strPreViewFolderPath = strDrivePath;

				mailControlObj = new MailControl();
				// Removing before adding leaves exactly one subscription of
				// GetSelectedAttachmentData on this control.
				mailControlObj.EventGetSelectedAttachmentData -= new MailControl.GetAttachmentData(GetSelectedAttachmentData);
				mailControlObj.EventGetSelectedAttachmentData += new MailControl.GetAttachmentData(GetSelectedAttachmentData);
				// The clicked label is passed on as sender, so the preview receives the label
				// whose Tag holds the attachment ID.
				mailControlObj.AttachmentPreview_Click(sender, e);
			}
			catch (Exception ex)
			{
				AppSettings.ExceptionLogger.LogError(strLoggerClassName, strLoggerMethod, ex);
			}
			finally
			{
				mailControlObj = null;
			}
		}

		internal byte[] GetSelectedAttachmentData(object SelectedAttachmentID)
		{
			string strLoggerMethod = "mailControlObj_EventGetSelectedAttachmentData";
			byte[] file = null;
			try
			{
				// Returns null when nothing is subscribed or when the handler throws; with several
				// subscribers, the last one's result is returned.
				if (AttachmentDataRequested != null)
					file = AttachmentDataRequested(SelectedAttachmentID);
			}
			catch (Exception ex)
			{
				AppSettings.ExceptionLogger.LogError(strLoggerClassName, strLoggerMethod, ex);
			}
			return file;
		}
		/*
		Procedure
		Name      : ReadAttachmentData_RenameFile
		Purpose   : To rename files with same name
		Parameters: string,string,string,string
		*/
		private void ReadAttachmentData_RenameFile(string m_strTempFileNameWithoutExtension, ref string p_strModifiedFileName, string p_tempFilePath, string p_strextension)
		{
			// Appends 0, 1, 2 and so on to the base name until no file with that name and
			// extension exists in the folder, and hands that name back through the ref parameter:
			// "report" with ".pdf", where report0.pdf exists and report1.pdf does not, gives
			// "report1".
			int NameExist = 0;
			string strRenameFile = string.Empty;
			try
			{
				do
				{
					strRenameFile = m_strTempFileNameWithoutExtension;
					strRenameFile += NameExist;
					NameExist++;
					if (File.Exists((@p_tempFilePath + "\\" + strRenameFile + p_strextension)) == false)
					{
						p_strModifiedFileName = strRenameFile;
					}
				} while (File.Exists((@p_tempFilePath + "\\" + strRenameFile + p_strextension)) == true);
			}
			catch (Exception e)
			{
				AppSettings.ExceptionLogger.LogError(strLoggerClassName, "RenameFileWithNewName", e);
			}
			finally
			{
				p_tempFilePath = null;
				m_strTempFileNameWithoutExtension = null;
				strRenameFile = null;
			}
		}


		/*
		Procedure
		Name      : IconFromFile
		Purpose   : To get File Icons
		Parameters: string,string
		*/
		private System.Drawing.Icon IconFromFile(string p_strfileName, string p_strPath)
		{
			Icon res;
			IntPtr hSuccess;
			Helper.SHFILEINFO shinfo = new Helper.SHFILEINFO();
			string l_strExtention = null;
			// Shell flags that ask for the small icon handle in shinfo.hIcon.
			SHGFI flags = SHGFI.Icon | SHGFI.SmallIcon;
			string strPath = p_strPath;
			// Folder and template creation sit outside the try blocks, so an IO failure here
			// reaches AddAttachmentItem's catch.
			DirectoryInfo objDirectory = new DirectoryInfo(strPath);
			if (objDirectory.Exists == false)
				objDirectory.Create();

			// An empty template file that is copied under each extension, so the shell query below
			// has a real file to inspect.
			FileInfo objFile = new FileInfo(strPath + "Archiving.C");
			if (objFile.Exists == false)
			{
				FileStream fs = objFile.Create();
				fs.Close();
			}
			try
			{
				string l_strSample = p_strfileName;
				if (l_strSample.Contains("."))
				{
					// The extension is taken from the last dot, so "a.b.pdf" gives ".pdf"; a name
					// with no dot uses "." and so queries "Archiving.".
					l_strExtention = p_strfileName.Substring(p_strfileName.LastIndexOf('.'));
				}
				else
				{
					l_strExtention = ".";
				}
				//for safety we copy a sample file with the right extension to get the associated icon.
				if (File.Exists(@strPath + "Archiving" + l_strExtention) == false)
				{
					// Copied once per extension; later calls reuse the existing file.
					File.Copy(@strPath + "Archiving.C", @strPath + "Archiving" + l_strExtention);
				}
				// A failure here is swallowed, and shinfo keeps its default values.
				hSuccess = (IntPtr)Helper.SHGetFileInfo(strPath + "Archiving" + l_strExtention, 0, out shinfo, (uint)Marshal.SizeOf(shinfo), flags);
			}
			catch (Exception) { }
			//set the bitmap
			try
			{
				// Helper.SHGetFileInfo gives a plain icon where the shell gives none, so hIcon is
				// set and the attachment is listed with an icon.
				res = Helper.TakeIcon(shinfo.hIcon);
				// Any exception while building the icon makes this method return null.
				return res;
			}
			catch
			{
				res = null;
				return null;
			}
		}
		#endregion
	}
}
