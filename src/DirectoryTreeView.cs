using System;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// Folders load only when a node is expanded. An empty child node stands in so the '+' button
/// shows.
/// </summary>
sealed class DirectoryTreeView : TreeView
{
	public bool filterSystemFolders;

	public DirectoryTreeView()
	{
		this.BackColor = System.Drawing.Color.White;
		this.BorderStyle = BorderStyle.None;
		this.Dock = DockStyle.Fill;
		this.Font = new System.Drawing.Font(new System.Drawing.FontFamily("Microsoft Sans Serif"), 8.25F);
		this.HideSelection = false;
		this.LineColor = System.Drawing.Color.Silver;
		this.PathSeparator = Path.DirectorySeparatorChar.ToString();
		this.ShowNodeToolTips = true;


		this.BeforeExpand += new TreeViewCancelEventHandler(DirectoryTreeView_BeforeExpand);
		this.AfterCollapse += new TreeViewEventHandler(DirectoryTreeView_AfterCollapse);
		this.MouseDown += new MouseEventHandler(DirectoryTreeView_MouseDown);
	}

	private void DirectoryTreeView_MouseDown(object sender, MouseEventArgs e)
	{
		// Selecting on mouse-down makes the clicked node the selected one. Clicking empty space
		// clears the selection.
		SelectedNode = GetNodeAt(e.X, e.Y);
	}

	/// <summary>
	/// FullPath is built from node Text, but drive nodes show "Label (D:)" and keep "D:" as Name.
	/// The root text is swapped for the name, so "Data (D:)\Games" becomes "D:\Games". A bare "D:"
	/// gets a separator, giving "D:\".
	/// </summary>
	public string GetNodeKeyPath(TreeNode thisTreeNode)
	{
		string returnString = thisTreeNode.FullPath;
		int i = Nodes.Count;
		while (0 < i--)
		{
			if (returnString.Contains(Nodes[i].Name))
			{
				returnString = returnString.Replace(Nodes[i].Text, Nodes[i].Name);
				if (returnString.Length == 2)
				{
					return(returnString + Path.DirectorySeparatorChar);
				}
				return(returnString);
			}
		}
		return(returnString);
	}



	/// <summary>
	/// Same mapping as GetNodeKeyPath for the selected node. Returns null when nothing is selected.
	/// </summary>
	public string GetSelectedNodeKey()
	{
		if (SelectedNode != null)
		{
			string returnString = SelectedNode.FullPath;
			int i = Nodes.Count;
			while (0 < i--)
			{
				if (returnString.Contains(Nodes[i].Name))
				{
					returnString = returnString.Replace(Nodes[i].Text, Nodes[i].Name);
					if (returnString.Length == 2)
					{
						return(returnString + Path.DirectorySeparatorChar);
					}
					return(returnString);
				}
			}
			return(returnString);
		}
		else
		{
			return(null);
		}
	}

	public void LoadDrives()
	{
		DriveInfo[] DInfoArray;
		int driveIndex = 0;
		int addition = 0;
		BeginUpdate();
		Nodes.Clear();

		try
		{
			DInfoArray = DriveInfo.GetDrives();

			// Only ready drives are added. The counter counts added nodes, so addition - 1 indexes
			// the node just added even when earlier drives were skipped or could not be listed.
			for (driveIndex = 0; driveIndex < DInfoArray.Length; driveIndex++)
			{
				try
				{
					if (DInfoArray[driveIndex].IsReady)
					{
						// The key is "C:", the first two characters of the drive name. Listing
						// uses three characters, "C:\".
						Nodes.Add(DInfoArray[driveIndex].Name.Substring(0, 2), DInfoArray[driveIndex].VolumeLabel + " (" + DInfoArray[driveIndex].Name.Substring(0, 2) + ")");
						addition++;
						if (0 < Directory.GetDirectories(DInfoArray[driveIndex].Name.Substring(0, 3)).Length)
						{
							Nodes[addition - 1].Nodes.Add("", ""); // '+' button
						}
					}
				}
				catch { }
			}
		}
		catch (Exception e)
		{
			MessageBox.Show(e.Message, "Failed to load drives!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		EndUpdate();
	}

	void DirectoryTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
	{
		string[] strPartialFolderStructur;
		int FolderPointer;

		BeginUpdate();
		// The placeholder is cleared first, so an expand with nothing listed leaves the node
		// empty.
		e.Node.Nodes.Clear();

		try
		{
			strPartialFolderStructur = Directory.GetDirectories(this.GetNodeKeyPath(e.Node));
			Array.Sort(strPartialFolderStructur);
			if (filterSystemFolders)
			{
				// Filtering applies only at a drive root, which has a key length of 3, such as
				// "C:\". Names after ":\" must follow the root directly, and "log" must be the whole
				// name. The rest match anywhere in the lowercased path.
				if (this.GetNodeKeyPath(e.Node).Length == 3)
				{
					for (FolderPointer = 0; FolderPointer < strPartialFolderStructur.Length; FolderPointer++)
					{
						string strDirectoryLower = strPartialFolderStructur[FolderPointer].ToLower();
						if (strDirectoryLower.Contains("$recycle.bin") ||
							(strDirectoryLower.Contains(Path.VolumeSeparatorChar.ToString() + Path.DirectorySeparatorChar + "_dorderix")) ||
							(strDirectoryLower.EndsWith(Path.VolumeSeparatorChar.ToString() + Path.DirectorySeparatorChar + "log")) ||
							(strDirectoryLower.Contains(Path.VolumeSeparatorChar.ToString() + Path.DirectorySeparatorChar + "system volume information")) ||
							(strDirectoryLower.Contains(Path.VolumeSeparatorChar.ToString() + Path.DirectorySeparatorChar + "includepths.txt")) ||
							(strDirectoryLower.Contains(Path.VolumeSeparatorChar.ToString() + Path.DirectorySeparatorChar + StringTable.Get(-215317473))) ||
							(strDirectoryLower.Contains("recovery")) ||
							(strDirectoryLower.Contains("appdata")) ||
							(strDirectoryLower.Contains("generic.drv"))
						   )
						{
							continue;
						}
						else
						{
							try
							{
								// The returned node is used because skipped folders shift indexes
								// away from FolderPointer.
								TreeNode folderNode = e.Node.Nodes.Add("", System.IO.Path.GetFileName(strPartialFolderStructur[FolderPointer]));
								// Folders that can't be listed get no '+' button but are still
								// shown.
								if (0 < Directory.GetDirectories(strPartialFolderStructur[FolderPointer]).Length)
								{
									folderNode.Nodes.Add("", ""); // '+' button
								}
							}
							catch
							{
								;
							}
						}
					}
				}
				else
				{
					for (FolderPointer = 0; FolderPointer < strPartialFolderStructur.Length; FolderPointer++)
					{
						try
						{
							e.Node.Nodes.Add("", System.IO.Path.GetFileName(strPartialFolderStructur[FolderPointer]));
							if (0 < Directory.GetDirectories(strPartialFolderStructur[FolderPointer]).Length)
							{
								// Indexing by FolderPointer holds because every folder is added
								// before GetDirectories can throw.
								e.Node.Nodes[FolderPointer].Nodes.Add("", ""); // '+' button
							}
						}
						catch
						{
							;
						}
					}
				}
			}
			else
			{
				for (FolderPointer = 0; FolderPointer < strPartialFolderStructur.Length; FolderPointer++)
				{
					try
					{
						e.Node.Nodes.Add("", System.IO.Path.GetFileName(strPartialFolderStructur[FolderPointer]));
						if (0 < Directory.GetDirectories(strPartialFolderStructur[FolderPointer]).Length)
						{
							e.Node.Nodes[FolderPointer].Nodes.Add("", ""); // '+' button
						}
					}
					catch
					{
						;
					}
				}
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, "Failed to load drives!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		EndUpdate();
	}

	void DirectoryTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
	{
		// Collapsing discards the loaded children, so the next expand reads the disk again.
		BeginUpdate();
		e.Node.Nodes.Clear();
		e.Node.Nodes.Add("", ""); // '+' button
		EndUpdate();
	}

}
