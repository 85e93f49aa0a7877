/*
 * Tracks which file the user has open, whether it has been edited, and a list of recently used
 * paths, but does no file reading or writing itself. Open, Save, SaveAs and Clear raise request
 * events, and the subscribers do the actual work, reporting failure through FileEventArgs.Failed.
 * Only after a request succeeds does the manager update Edited, CurrentPath and the recent list,
 * and each of these updates raises its own change event. The open and save dialogs share one
 * filter and filter index. Dropped files are routed into Open.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace Lanreno {
		public class DocumentManager : Component {
				/// <summary>
				/// FileDialog.FilterIndex is 1-based, so 1 selects the first entry of DialogFilter.
				/// </summary>
				public DocumentManager() {
						ClearOnOpenFailure = true;
						RecentPathList = new StringCollection();
						DialogFilterIndex = 1;
				}

				public event EventHandler CurrentPathChanged;
				public event EventHandler EditedChanged;
				public event EventHandler RecentPathListChanged;
				public event EventHandler<FileEventArgs> OpenRequested;
				public event EventHandler<FileEventArgs> SaveRequested;
				public event EventHandler ClearRequested;

				private OpenFileDialog m_openFileDialog = new OpenFileDialog();
				private SaveFileDialog m_saveFileDialog = new SaveFileDialog();

				private string m_currentPath;
				public string CurrentPath {
						get { return m_currentPath; }
						// Raises CurrentPathChanged on every assignment, even when the path is
						// unchanged, unlike Edited, which only raises its event on a real change.
						private set {
								m_currentPath = value;
								if (CurrentPathChanged != null) {
										CurrentPathChanged(this, EventArgs.Empty);
								}
						}
				}

				private bool m_edited;
				public bool Edited {
						get { return m_edited; }
						set {
								if (m_edited != value) {
										m_edited = value;
										if (EditedChanged != null) {
												EditedChanged(this, EventArgs.Empty);
										}
								}
						}
				}
				/// <summary>
				/// The most recently used path is at index 0.
				/// </summary>
				public StringCollection RecentPathList { get; set; }
				private int m_recentPathCount = 4;
				public int RecentPathCount {
						get { return m_recentPathCount; }
						// Shrinking the limit drops the oldest entries from the end. For example,
						// six entries and a new value of 4 remove index 4 twice. The event is
						// raised only if something was removed.
						set {
								m_recentPathCount = value;
								if (RecentPathList != null && RecentPathList.Count > value) {
										while (RecentPathList.Count > value) {
												RecentPathList.RemoveAt(value);
										}
										if (RecentPathListChanged != null) {
												RecentPathListChanged(this, EventArgs.Empty);
										}
								}
						}
				}
				public bool ClearOnOpenFailure { get; set; }
				public string DialogFilter {
						get { return m_openFileDialog.Filter; }
						set { m_openFileDialog.Filter = m_saveFileDialog.Filter = value; }
				}
				public int DialogFilterIndex {
						get { return m_openFileDialog.FilterIndex; }
						set { m_openFileDialog.FilterIndex = m_saveFileDialog.FilterIndex = value; }
				}

				/// <summary>
				/// Moves a path to the front, removing any earlier copy, then trims the list to
				/// RecentPathCount. For example, with [a,b,c,d] and a limit of 4, adding c gives
				/// [c,a,b,d], and adding e gives [e,a,b,c].
				/// </summary>
				private void AddPath(string path) {
						if (string.IsNullOrEmpty(path)) {
								return;
						}
						if (RecentPathList.Contains(path)) {
								RecentPathList.Remove(path);
						}
						RecentPathList.Insert(0, path);
						while (RecentPathList.Count > RecentPathCount) {
								RecentPathList.RemoveAt(RecentPathCount);
						}
						if (RecentPathListChanged != null) {
								RecentPathListChanged(this, EventArgs.Empty);
						}
				}

				/// <summary>
				/// Preselects the folder and name of the current file. With no current path, the
				/// dialog keeps whatever it held before.
				/// </summary>
				private void SetPath(FileDialog dialog) {
						if (string.IsNullOrEmpty(CurrentPath)) {
								return;
						}

						dialog.InitialDirectory = Path.GetDirectoryName(CurrentPath);
						dialog.FileName = Path.GetFileName(CurrentPath);
				}

				public void Open() {
						SetPath(m_openFileDialog);
						if (m_openFileDialog.ShowDialog() != DialogResult.OK) {
								return;
						}

						Open(m_openFileDialog.FileName);
				}

				/// <summary>
				/// Does nothing without an OpenRequested subscriber. A handler that sets Failed or
				/// throws causes an optional Clear, and exceptions are rethrown afterward. The
				/// state below changes only on success.
				/// </summary>
				public void Open(string path) {
						if (OpenRequested == null) {
								return;
						}

						try {
								FileEventArgs e = new FileEventArgs(path);
								OpenRequested(this, e);
								if (e.Failed) {
										if (ClearOnOpenFailure) {
												Clear();
										}
										return;
								}
						} catch {
								if (ClearOnOpenFailure) {
										Clear();
								}
								throw;
						}

						Edited = false;
						CurrentPath = path;
						AddPath(path);
				}

				public void Save() {
						// With no path yet, saving falls back to asking for one.
						if (string.IsNullOrEmpty(CurrentPath)) {
								SaveAs();
								return;
						}
						if (SaveRequested == null) {
								return;
						}

						FileEventArgs e = new FileEventArgs(CurrentPath);
						SaveRequested(this, e);
						// On a reported failure, Edited stays true, so the document still counts
						// as unsaved.
						if (e.Failed) {
								return;
						}

						Edited = false;
				}

				public void SaveAs() {
						SetPath(m_saveFileDialog);
						if (m_saveFileDialog.ShowDialog() != DialogResult.OK) {
								return;
						}

						SaveAs(m_saveFileDialog.FileName);
				}

				public void SaveAs(string path) {
						if (SaveRequested == null) {
								return;
						}

						FileEventArgs e = new FileEventArgs(path);
						SaveRequested(this, e);
						if (e.Failed) {
								return;
						}

						// Unlike Save, a successful save here adopts the new path and records it
						// as recent.
						Edited = false;
						CurrentPath = path;
						AddPath(path);
				}

				/// <summary>
				/// Without a ClearRequested subscriber, Edited and CurrentPath are left as they
				/// were.
				/// </summary>
				public void Clear() {
						if (ClearRequested == null) {
								return;
						}

						ClearRequested(this, EventArgs.Empty);
						Edited = false;
						CurrentPath = null;
				}

				public void HandleDragEnter(DragEventArgs e) {
						if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
								// Copy is only offered for file drops. For other data, the drag
								// effect is left unchanged.
								e.Effect = DragDropEffects.Copy;
						}
				}
				public void HandleDragDrop(DragEventArgs e) {
						if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
								string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
								if (files != null && files.Length > 0) {
										// When several files are dropped, only the first is
										// opened.
										Open(files[0]);
								}
						}
				}

				/// <summary>
				/// Handlers set Failed to true to stop the manager from marking the document saved
				/// or changing its path.
				/// </summary>
				public class FileEventArgs : EventArgs {
						public FileEventArgs() : this(null) { }
						public FileEventArgs(string path) {
								Path = path;
						}

						public string Path { get; set; }
						public bool Failed { get; set; }
						public Exception Exception { get; set; }
				}
		}
}
