/*
 * Fills the main list view with the records of one category read through a DataLoader, starts the
 * chosen records as processes, and keeps the side panel, toolbar and context menu in step with the
 * selection. lvwBrowse.Tag holds the current category string: "apps", "games", "dirs", "files", or
 * "st" for a start view whose items are keyed by those category names. Each view button handler
 * sets the list mode, reloads icons and stores the mode and icon size in the vw slot picked from
 * Tag (1 apps to 4 files, 0 otherwise). loaddata reads that slot back and replays the matching
 * handler, so each category keeps its own view. Starting a record hands the "path|arguments" text
 * kept in sub-item 3 to startapp.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO; 
using System.Security.Cryptography;
using System.Media;
using System.Collections.Generic;
using IconLib;

namespace Start_Shell_2011
{
	public partial class frmMain : Office2007Form
	{
		/// <summary>
		/// Rebuilds the list for category cat. Items, groups and both image lists are emptied, and
		/// rows of that type are added. total is set to every loaded row, and cattl to the rows
		/// that pass the show test. The stored view for the category is then replayed, and the sort
		/// timer is enabled.
		/// </summary>
		public void loaddata(string cat)
		{
			if (Program.snd[2]) {Program.startSound.Play();}
			
			Cursor = Cursors.WaitCursor;

			try
			{
				// Errors while setting the address box are swallowed. A cat outside the four names
				// leaves its selection as it was.
				if(cat == "apps") {crbAdr.SelectedItem = cbiApps;}
				if(cat == "games") {crbAdr.SelectedItem = cbiGames;}
				if(cat == "dirs") {crbAdr.SelectedItem = cbiDirs;}
				if(cat == "files") {crbAdr.SelectedItem = cbiFiles;}
			}catch{}

			// Tag must be set before the view handler runs further down, because that handler
			// picks its vw slot from Tag.
			lvwBrowse.Tag = cat;

			lvwBrowse.Items.Clear();
			lvwBrowse.Groups.Clear();
			// The image lists are emptied here. The view handler replayed below calls reloadicons
			// after the items are in place.
			iml16.Images.Clear();
			iml48.Images.Clear();

			ListViewItem lvi = new ListViewItem("");

			DataLoader dtload = new DataLoader();

			total = dtload.Count;
			cattl = 0;

			string through="true";

			//=========================================================================================
			// Заполнение
			//=========================================================================================
			
			for(int i=0;i < dtload.Count;i++)
			{
				// Only rows of the requested type with an id above zero are considered, so rows
				// with id 0 or a negative id never appear.
				if(cat == dtload.Row(i).type && dtload.Row(i).id > 0)
				{
					// && binds tighter than ||, so a row is kept if its target file exists, or if
					// exedir has at least two characters and the second is not ':', or, for dirs,
					// if the directory exists. For example "C:\missing.exe" is dropped, while
					// "notepad" is kept without any check.
					if(File.Exists(dtload.Row(i).exedir) || (dtload.Row(i).exedir.Length > 1 && dtload.Row(i).exedir[1] != ':' || (cat == "dirs" && Directory.Exists(dtload.Row(i).exedir))))
					{
					 	lvi = new ListViewItem("");

						lvi.Tag = dtload.Row(i).id;
						lvi.Text = dtload.Row(i).title;

						// Each group is keyed and titled by the row's category text, and the item
						// is put into it by that key further down.
						lvwBrowse.Groups.Add(dtload.Row(i).categ,dtload.Row(i).categ);

						// Sub-item order is 0 title, 1 category, 2 developer, 3 "exedir|param", 4
						// icon path, 5 show flag, 6 password flag. Other methods read sub-items 3,
						// 4 and 6 by position, so this order must not change.
						lvi.SubItems.Add(dtload.Row(i).categ);
						lvi.SubItems.Add(dtload.Row(i).developer);
						lvi.SubItems.Add(dtload.Row(i).exedir + "|" + dtload.Row(i).param);
						lvi.SubItems.Add(dtload.Row(i).icodir);
						lvi.SubItems.Add(dtload.Row(i).show.ToString());
						lvi.SubItems.Add(dtload.Row(i).pass.ToString());
						
						// When acc is set every row passes. Otherwise bool.ToString gives "True"
						// or "False", lowered here, so only rows whose show flag is true pass.
						if(acc){through="true";}else{through=dtload.Row(i).show.ToString().ToLower();}

						lvi.Group = lvwBrowse.Groups[dtload.Row(i).categ];

						if(through == "true")
						{
							// cattl counts every row that passes, including rows with an empty
							// title that are not added. The count label can therefore exceed the
							// number of visible items.
							cattl++;

							if(lvi.Text != "")
							{
								lvwBrowse.Items.Add(lvi);
							}
						}
					}
				}
			}

			needupdate = false;

			//===========================
			// Загрузка размера иконок
			//===========================
			byte index = 0; 

			// Any other category uses slot 0.
			if(cat == "apps") {index = 1;}
			if(cat == "games") {index = 2;}
			if(cat == "dirs") {index = 3;}
			if(cat == "files") {index = 4;}

			// The stored sizes map to 128 extra large, 64 huge, 48 tile and 32 large icons. Size
			// 16 chooses between list, small icon and details by the stored mode. Any other value
			// calls no handler and leaves the current view in place.
			if(vw[index].size == 128)
			{
				biExtraLarge_Click(null,null);
			}
			else if(vw[index].size == 64)
			{
				biHuge_Click(null,null);
			}
			else if(vw[index].size == 48)
			{
				biTile_Click(null,null);
			}
			else if(vw[index].size == 32)
			{
				biLarge_Click(null,null);
			}
			else if(vw[index].size == 16)
			{
				if(vw[index].tView == View.List)
				{
					biList_Click(null,null);
				}
				else if(vw[index].tView == View.SmallIcon)
				{
					biSmall_Click(null,null);
				}
				else if(vw[index].tView == View.Details)
				{
					biTable_Click(null,null);
				}
			}
			//===========================

			liCount.Text = "Записей в категории: " + cattl + "/" + total;

			//-----------------------------------------------------------------
			// Активация фильтра после загрузки данных
			//-----------------------------------------------------------------
			
			tmrSort.Enabled = true;
			
			//Инициализация работы страниц по умолчанию
			if(lvwBrowse.Items.Count > 0)
			{
				// Selecting and then deselecting the first item raises the selection-changed
				// event, so the side panel and toolbar end in the no-selection state for the new
				// category.
				lvwBrowse.Items[0].Selected = true;
				lvwBrowse.Items[0].Selected = false;
			}
			
			Cursor = Cursors.Default;
		} //loaddata()

		//===================================
		// Запуск продуктов Microsoft
		//===================================
		private void llbNotepad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Each link handler passes a bare program name to runprocess with false.
			runprocess("notepad",false);
		}

		private void llbPaint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("mspaint",false);
		}

		private void llbWordpad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("wordpad",false);
		}

		private void llbMediapl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("wmplayer",false);
		}

		private void llbExplorer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("explorer",false);
		}

		private void llbNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("stikynot",false);
		}

		private void llbSoundrec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("soundrecorder",false);
		}

		private void llbCmD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("cmd",false);
		}

		private void llbControlpanel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("control.exe",false);
		}

		private void llbSync_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("mobsync",false);
		}

		private void llbClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("cleanmgr",false);
		}

		private void llbAccess_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("msaccess",false);
		}

		private void llbExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("excel",false);
		}

		private void llbInfoPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("infopath",false);
		}

		private void llbOutlook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("outlook",false);
		}

		private void llbPowerPoint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("powerpnt",false);
		}

		private void llbPublisher_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("mspub",false);
		}

		private void llbWord_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("winword",false);
		}

		private void llbPicMan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			runprocess("ois",false);
		}

//=================================================================
//	Активация приложений
//=================================================================

		private void llbProgs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The list is loaded before the tab switch, so the tab opens on the apps records.
			loaddata("apps");
			tcMain.SelectedTab = tiMy;
			lvwBrowse.Focus();
		}

		/// <summary>
		/// In a category view, every selected item is started in selection order. In the start
		/// view, a single activated item whose index matches a category item loads that category.
		/// </summary>
		private void lvwBrowse_ItemActivate(object sender, EventArgs e)
		{
			if(Program.snd[4]){Program.listboxSound.Play();}
			
			if(lvwBrowse.Tag.ToString() != "st")
			{
				if(lvwBrowse.SelectedItems.Count > 0)
				{
					for(int i=0;i<lvwBrowse.SelectedItems.Count;i++)
					{
						string cmdline = "";
					
						// The password flag is parsed from the "True"/"False" text written by
						// loaddata. The prompt appears when the flag is set or when all is set. A
						// refused password returns at once, so later selected items are not
						// started either.
						if(Convert.ToBoolean(lvwBrowse.Items[lvwBrowse.SelectedItems[i].Index].SubItems[6].Text) || all)
						{
							if(!querypass(pass1,set1,"Ввод пароля на запуск приложений")){return;}
						}
						cmdline = lvwBrowse.Items[lvwBrowse.SelectedItems[i].Index].SubItems[3].Text;
						
						// clsts decides whether the form closes after the launch.
						startapp(cmdline,clsts);
					}
				}
			}
			else
			{
				if(lvwBrowse.SelectedItems.Count == 1)
				{
					// The start view must hold items named "games", "apps", "files" and "dirs".
					// They are tested in that order.
					if(lvwBrowse.SelectedItems[0].Index == lvwBrowse.Items["games"].Index)
					{
						loaddata("games");
					}
					else if(lvwBrowse.SelectedItems[0].Index == lvwBrowse.Items["apps"].Index)
					{
						loaddata("apps");
					}
					else if(lvwBrowse.SelectedItems[0].Index == lvwBrowse.Items["files"].Index)
					{
						loaddata("files");
					}
					else if(lvwBrowse.SelectedItems[0].Index == lvwBrowse.Items["dirs"].Index)
					{
						loaddata("dirs");
					}
				}
				
				// Called after the reload because loaddata changes Tag, so the panel is rebuilt
				// for the newly loaded category.
				lvwBrowse_SelectedIndexChanged(null,null);
			}
		}
		
		//-----------------------------------------------------------------
		// Запуск процесса и автоматическое закрытие приложения
		//-----------------------------------------------------------------
		
		public void startapp(String cmdline, bool clsing)
		{
			// Every step is inside the try, so a failing Start skips the log entry and the close
			// or minimize, and shows the error message instead.
			try
			{
				string curdir = cmdline.Split('|')[0];
		        int sep=0;
		        // Finds the last separator so the working directory is the folder holding the
		        // target. With no separator, sep stays 0 and the working directory becomes an
		        // empty string.
		        for(int c=curdir.Length-1;c>=0;c--) {if(curdir[c] == '\\' || curdir[c] == '/') {sep = c;break;}}
		        // For "C:\Games\x.exe|-w", curdir becomes "C:\Games", FileName "C:\Games\x.exe"
		        // and Arguments "-w". Without a '|', Split returns the whole string and Arguments
		        // is left unset.
		        curdir = curdir.Substring(0, sep);
				
				Process link = new Process();
				link.StartInfo.WorkingDirectory = curdir;
				link.StartInfo.FileName = cmdline.Split('|')[0];
				// Only the text between the first and second '|' becomes the arguments. A
				// parameter that itself contains '|' is cut there.
				if(cmdline.Split('|').Length > 1){link.StartInfo.Arguments = cmdline.Split('|')[1];}
				link.Start();
				
				writelog(DateTime.Now + " run \"" + cmdline + "\"");
				
				// ecanc is cleared before exitevent is called. If clsing is false, the form is
				// minimized only when Program.minafr is set.
				if(clsing)
				{
					ecanc = false;
					exitevent();
				}
				else if(Program.minafr)
				{
					WindowState = FormWindowState.Minimized;
				}
				
				// Disposing releases the Process object. The started program keeps running.
				link.Dispose();
			}
			catch(Exception ex)
			{
				try
				{
					// The message box has its own try, so a failure while showing it is swallowed.
					MessageBoxExt.Show(ex.Message,"Ошибка",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				catch
				{
				}
			}
		}
		
		//-----------------------------------------------------------------
		// Активация вкладки игр
		//-----------------------------------------------------------------

		private void llbGames_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			loaddata("games");
			tcMain.SelectedTab = tiGame;
			lvwBrowse.Focus();
		}


//=================================================================
//	Управление просмотром
//=================================================================

		private void lvwBrowse_SelectedIndexChanged(object sender, EventArgs e)
		{
			// lblPass is hidden first. It is shown again only for a single selected record whose
			// password flag is true.
			lblPass.Visible = false;

			if(lvwBrowse.Tag.ToString() == "st")
			{
				// biSt is set as the start-view menu and is replaced by biUnselected when nothing
				// is selected.
				cxmMain.SetContextMenuEx(lvwBrowse,biSt);
				
				if(lvwBrowse.SelectedItems.Count == 0)
				{
					cxmMain.SetContextMenuEx(lvwBrowse,biUnselected);
					
					licur.Text = "Выбрано записей: 0";
					
					lblcateg.Visible = false;
					lbldev.Visible = false;
					lblname.Visible = false;
					
					lbliname.Text = "";
					lblicateg.Text = "";
					lblidev.Text = "";
					
					picCurPic.Image = ExtRes.ExtRes.MultiSelect();
					lblMainCateg.Text = "Мои файлы";
				}
				else if(lvwBrowse.SelectedItems.Count == 1)
				{
					// The number shown is the zero-based position in the list.
					licur.Text = "Текущая запись: " + lvwBrowse.SelectedItems[0].Index.ToString();
					
					lblMainCateg.Text = "Мои файлы";
					
					lblcateg.Visible = true;
					lbldev.Visible = true;
					lblname.Visible = true;
					
					lblicateg.Text = "";
			 		lblidev.Text = "";
					
					if(lvwBrowse.SelectedItems[0].Index == lvwBrowse.Items["games"].Index)
					{
						picCurPic.Image = ExtRes.ExtRes.MyGames();
						lbliname.Text = "Мои игры";	
					}
					else if(lvwBrowse.SelectedItems[0].Index == lvwBrowse.Items["apps"].Index)
					{
						picCurPic.Image = ExtRes.ExtRes.MyApps();
 						lbliname.Text = "Мои приложения";
					}
					else if(lvwBrowse.SelectedItems[0].Index == lvwBrowse.Items["files"].Index)
					{
						picCurPic.Image = ExtRes.ExtRes.MyFiles();
						lbliname.Text = "Мои файлы";
					}
					else if(lvwBrowse.SelectedItems[0].Index == lvwBrowse.Items["dirs"].Index)
					{
						picCurPic.Image = ExtRes.ExtRes.MyFolders();
						lbliname.Text = "Мои папки";
					}
				}
				else if(lvwBrowse.SelectedItems.Count > 1)
				{
					licur.Text = "Выбрано записей: " + lvwBrowse.SelectedItems.Count.ToString();
					
					lblcateg.Visible = true;
					lbldev.Visible = true;
					lblname.Visible = true;
					
					lblicateg.Text = "";
					lblidev.Text = "";
					lbliname.Text = "";
					
					picCurPic.Image = ExtRes.ExtRes.MultiSelect();
					lblMainCateg.Text = "Мои файлы";
					
					// Selected titles are joined with ", " and no separator after the last one.
					for(int i=0;i<lvwBrowse.SelectedItems.Count;i++)
					{
						lbliname.Text += lvwBrowse.Items[lvwBrowse.SelectedItems[i].Index].SubItems[0].Text;
						
						if(i < lvwBrowse.SelectedItems.Count - 1)
						{
							lbliname.Text += ", ";
						}
					}
					
					// Text over 100 characters keeps its first 97 and gains "...". For example,
					// 130 characters become exactly 100.
					if(lbliname.Text.Length > 100)
					{
						lbliname.Text = lbliname.Text.Substring(0,97) + "...";
					}
				}
			}
			else //games apps files dirs
			{
				if(lvwBrowse.SelectedItems.Count == 0)
				{
					licur.Text = "Выбрано записей: 0";
					
					cxmMain.SetContextMenuEx(lvwBrowse,biUnselected);
					
					// Toolbar rule: no selection shows only New, one selected shows New, Edit and
					// Delete, and several selected show only Delete. brMain.Refresh redraws the
					// bar after each change.
					biNewRecord.Visible = true;
					biEdit.Visible = false;
					biDelete.Visible = false;
					
					brMain.Refresh();
					
					lblcateg.Visible = false;
					lbldev.Visible = false;
					lblname.Visible = false;
					
					lbliname.Text = "";
					lblicateg.Text = "";
					lblidev.Text = "";
					
					if(lvwBrowse.Tag.ToString() == "apps")
					{
						picCurPic.Image = ExtRes.ExtRes.MyApps();
						lblMainCateg.Text = "Мои приложения";
					}
					else if(lvwBrowse.Tag.ToString() == "games")
					{
						picCurPic.Image = ExtRes.ExtRes.MyGames();
						lblMainCateg.Text = "Мои игры";
					}
					else if(lvwBrowse.Tag.ToString() == "dirs")
					{
						picCurPic.Image = ExtRes.ExtRes.MyFolders();
						lblMainCateg.Text = "Мои папки";
					}
					else if(lvwBrowse.Tag.ToString() == "files")
					{
						picCurPic.Image = ExtRes.ExtRes.MyFiles();
						lblMainCateg.Text = "Мои файлы";
					}
				}
				else if(lvwBrowse.SelectedItems.Count == 1)
				{
					licur.Text = "Текущая запись: " + lvwBrowse.SelectedItems[0].Index.ToString();
					
					cxmMain.SetContextMenuEx(lvwBrowse,biContextSelected);

					biNewRecord.Visible = true;
					biEdit.Visible = true;
					biDelete.Visible = true;
					
					brMain.Refresh();
					
					lblcateg.Visible = true;
					lbldev.Visible = true;
					lblname.Visible = true;
					
					// Folders and files show a fixed category picture. Other records load the icon
					// at sub-item 4 at 48 pixels. Any failure falls back to the error icon at the
					// same size.
					if(lvwBrowse.Tag.ToString() == "dirs")
					{
						try
						{
							picCurPic.Image = ExtRes.ExtRes.MyFolders();
						}
						catch
						{
							picCurPic.Image = IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(),48).ToBitmap();
						}
					}
					else if(lvwBrowse.Tag.ToString() == "files")
					{
						try
						{
							picCurPic.Image = ExtRes.ExtRes.MyFiles();
						}
						catch
						{
							picCurPic.Image = IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(),48).ToBitmap();
						}
					}
					else
					{
						try
						{
							// The using block disposes the loaded Icon once ToBitmap has made a
							// separate bitmap from it.
							using (Icon ico = IconSelect.GetIcon(lvwBrowse.Items[lvwBrowse.SelectedItems[0].Index].SubItems[4].Text,48))
								picCurPic.Image = ico.ToBitmap();
						}
						catch
						{
							picCurPic.Image = IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(),48).ToBitmap();
						}
					}
					
					lbliname.Text = lvwBrowse.Items[lvwBrowse.SelectedItems[0].Index].SubItems[0].Text;
					// With Program.dirfile set, the raw "path|arguments" text is appended after
					// the title.
					if(Program.dirfile)
					{
						lbliname.Text += " - " + lvwBrowse.Items[lvwBrowse.SelectedItems[0].Index].SubItems[3].Text;
					}
					lblicateg.Text = lvwBrowse.Items[lvwBrowse.SelectedItems[0].Index].SubItems[1].Text;
					lblidev.Text = lvwBrowse.Items[lvwBrowse.SelectedItems[0].Index].SubItems[2].Text;
					// The password flag is read as item activation reads it, with Convert.ToBoolean.
					if(Convert.ToBoolean(lvwBrowse.Items[lvwBrowse.SelectedItems[0].Index].SubItems[6].Text))
					{
						lblPass.Visible = true;
					}
				}
				else if(lvwBrowse.SelectedItems.Count > 1)
				{
					licur.Text = "Выбрано записей: " + lvwBrowse.SelectedItems.Count.ToString();
					
					cxmMain.SetContextMenuEx(lvwBrowse,biContextSelected);
					
					biNewRecord.Visible = false;
					biEdit.Visible = false;
					biDelete.Visible = true;
					
					brMain.Refresh();
					
					lblcateg.Visible = true;
					lbldev.Visible = true;
					lblname.Visible = true;
					
					picCurPic.Image = ExtRes.ExtRes.MultiSelect();
					
					lbliname.Text = "";
					lblicateg.Text = "";
					lblidev.Text = "";
					
					for(int i=0;i<lvwBrowse.SelectedItems.Count;i++)
					{
						lbliname.Text += lvwBrowse.Items[lvwBrowse.SelectedItems[i].Index].SubItems[0].Text;
						
						if(i < lvwBrowse.SelectedItems.Count - 1)
						{
							lbliname.Text += ", ";
						}
					}

					if(lbliname.Text.Length > 100)
					{
						lbliname.Text = lbliname.Text.Substring(0,97) + "...";
					}
				}
			}
		}
//=================================================================
//	ПАРАМЕТРЫ ПРОСМОТРА В СПИСКЕ
//=================================================================
		private void biTile_Click(object sender, EventArgs e)
		{
			// The image list size is set before reloadicons so the icons are reloaded at 48
			// pixels.
			lvwBrowse.View = View.Tile;
			
			iml48.ImageSize = new Size(48,48);
			
			reloadicons();
			
			biView.Image = biTile.Image;
			
			biExtraLarge.Checked = false;
			biHuge.Checked = false;
			biLarge.Checked = false;
			biSmall.Checked = false;
			biList.Checked = false;
			biTable.Checked = false;
			biTile.Checked = true;
			
			//-----------------------------------------------------------------
			// Запись в буфер
			//-----------------------------------------------------------------
			
			byte index = 0; 

			if(lvwBrowse.Tag.ToString() == "apps") {index = 1;}
			if(lvwBrowse.Tag.ToString() == "games") {index = 2;}
			if(lvwBrowse.Tag.ToString() == "dirs") {index = 3;}
			if(lvwBrowse.Tag.ToString() == "files") {index = 4;}
			
			// Every view handler stores the mode in the current category's slot. List, small icon
			// and details store size 16, and the other modes store the image list width, which
			// loaddata later matches.
			vw[index].tView = lvwBrowse.View;
			
			if(lvwBrowse.View == View.List || lvwBrowse.View == View.SmallIcon || lvwBrowse.View == View.Details)
			{
				vw[index].size = 16;
			}
			else
			{
				vw[index].size = Convert.ToInt16(iml48.ImageSize.Width);
			}
		}

		private void biTable_Click(object sender, EventArgs e)
		{
			// The details view leaves the iml48 size unchanged. Its stored size is always 16.
			lvwBrowse.View = View.Details;
			biView.Image = biTable.Image;
			
			reloadicons();
			
			biExtraLarge.Checked = false;
			biHuge.Checked = false;
			biLarge.Checked = false;
			biSmall.Checked = false;
			biList.Checked = false;
			biTable.Checked = true;
			biTile.Checked = false;
			
			//-----------------------------------------------------------------
			// Запись в буфер
			//-----------------------------------------------------------------
			
			byte index = 0; 

			if(lvwBrowse.Tag.ToString() == "apps") {index = 1;}
			if(lvwBrowse.Tag.ToString() == "games") {index = 2;}
			if(lvwBrowse.Tag.ToString() == "dirs") {index = 3;}
			if(lvwBrowse.Tag.ToString() == "files") {index = 4;}
			
			vw[index].tView = lvwBrowse.View;
			
			if(lvwBrowse.View == View.List || lvwBrowse.View == View.SmallIcon || lvwBrowse.View == View.Details)
			{
				vw[index].size = 16;
			}
			else
			{
				vw[index].size = Convert.ToInt16(iml48.ImageSize.Width);
			}
			
			// Setting Sorting to None and back forces a re-sort after the view change. Any order
			// other than Ascending, including None, ends as Descending.
			if(lvwBrowse.Sorting == SortOrder.Ascending)
			{
				lvwBrowse.Sorting = SortOrder.None;
				lvwBrowse.Sorting = SortOrder.Ascending;
			}
			else
			{
				lvwBrowse.Sorting = SortOrder.None;
				lvwBrowse.Sorting = SortOrder.Descending;
			}
		}

		private void biList_Click(object sender, EventArgs e)
		{
			lvwBrowse.View = View.List;
			biView.Image = biList.Image;
			
			reloadicons();
			
			biExtraLarge.Checked = false;
			biHuge.Checked = false;
			biLarge.Checked = false;
			biSmall.Checked = false;
			biList.Checked = true;
			biTable.Checked = false;
			biTile.Checked = false;
			
			//-----------------------------------------------------------------
			// Запись в буфер
			//-----------------------------------------------------------------
			
			byte index = 0; 

			if(lvwBrowse.Tag.ToString() == "apps") {index = 1;}
			if(lvwBrowse.Tag.ToString() == "games") {index = 2;}
			if(lvwBrowse.Tag.ToString() == "dirs") {index = 3;}
			if(lvwBrowse.Tag.ToString() == "files") {index = 4;}
			
			vw[index].tView = lvwBrowse.View;
			
			if(lvwBrowse.View == View.List || lvwBrowse.View == View.SmallIcon || lvwBrowse.View == View.Details)
			{
				vw[index].size = 16;
			}
			else
			{
				vw[index].size = Convert.ToInt16(iml48.ImageSize.Width);
			}
		}

		private void biSmall_Click(object sender, EventArgs e)
		{
			lvwBrowse.View = View.SmallIcon;
			biView.Image = biSmall.Image;
			
			reloadicons();
			
			biExtraLarge.Checked = false;
			biHuge.Checked = false;
			biLarge.Checked = false;
			biSmall.Checked = true;
			biList.Checked = false;
			biTable.Checked = false;
			biTile.Checked = false;
			
			//-----------------------------------------------------------------
			// Запись в буфер
			//-----------------------------------------------------------------
			
			byte index = 0; 

			if(lvwBrowse.Tag.ToString() == "apps") {index = 1;}
			if(lvwBrowse.Tag.ToString() == "games") {index = 2;}
			if(lvwBrowse.Tag.ToString() == "dirs") {index = 3;}
			if(lvwBrowse.Tag.ToString() == "files") {index = 4;}
			
			vw[index].tView = lvwBrowse.View;
			
			if(lvwBrowse.View == View.List || lvwBrowse.View == View.SmallIcon || lvwBrowse.View == View.Details)
			{
				vw[index].size = 16;
			}
			else
			{
				vw[index].size = Convert.ToInt16(iml48.ImageSize.Width);
			}
		}

		private void biLarge_Click(object sender, EventArgs e)
		{
			// Large icons use 32 pixels, so this slot stores size 32, which loaddata maps back to
			// this handler.
			lvwBrowse.View = View.LargeIcon;
			
			iml48.ImageSize = new Size(32,32);
			
			reloadicons();
			
			biView.Image = biLarge.Image;
			
			biExtraLarge.Checked = false;
			biHuge.Checked = false;
			biLarge.Checked = true;
			biSmall.Checked = false;
			biList.Checked = false;
			biTable.Checked = false;
			biTile.Checked = false;
			
			//-----------------------------------------------------------------
			// Запись в буфер
			//-----------------------------------------------------------------
			
			byte index = 0; 

			if(lvwBrowse.Tag.ToString() == "apps") {index = 1;}
			if(lvwBrowse.Tag.ToString() == "games") {index = 2;}
			if(lvwBrowse.Tag.ToString() == "dirs") {index = 3;}
			if(lvwBrowse.Tag.ToString() == "files") {index = 4;}
			
			vw[index].tView = lvwBrowse.View;
			
			if(lvwBrowse.View == View.List || lvwBrowse.View == View.SmallIcon || lvwBrowse.View == View.Details)
			{
				vw[index].size = 16;
			}
			else
			{
				vw[index].size = Convert.ToInt16(iml48.ImageSize.Width);
			}
		}
		//-----------------------------------------------------------------
	}
}
