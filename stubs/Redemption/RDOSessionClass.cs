// Stand-in for the Redemption library, which drives Outlook's message stores (MAPI); neither exists here and
// the library is not served. Stores live in memory for the life of the process, so that every session sees the
// same ones; the profile's default store has a calendar folder right under its root. Only Form1's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Redemption
{
	public class RDOSessionClass
	{
		private static List<RDOStore> stores = new List<RDOStore>();

		private static RDOStore profileStore;

		private RDOStore defaultStore;

		public bool LoggedOn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return defaultStore != null;
			}
		}

		/// <summary>Opens the profile's default store.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Logon(object profileName, object password, bool showDialog, bool newSession, object parentWindowHandle, bool noMapiSession)
		{
			if (profileStore == null)
			{
				profileStore = new RDOStore("Outlook");
				profileStore.RootFolder.Folders.Add("Calendar", 9);
				stores.Add(profileStore);
			}
			defaultStore = profileStore;
		}

		/// <summary>Creates a new store named displayName and logs on to it.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RDOPstStore LogonPstStore(string path, int format, string displayName, string password, int encryption)
		{
			RDOPstStore pstStore = new RDOPstStore(displayName);
			stores.Add(pstStore);
			defaultStore = pstStore;
			return pstStore;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Logoff()
		{
			defaultStore = null;
		}

		/// <summary>Takes \\Store\Folder\Sub, or Folder\Sub in the default store; throws where no folder stands.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RDOFolder GetFolderFromPath(string path)
		{
			RDOStore store = defaultStore;
			List<string> names = new List<string>(path.Split('\\'));
			if (path.StartsWith("\\\\"))
			{
				store = stores.Find(candidate => candidate.Name == names[2]);
				names.RemoveRange(0, 3);
			}
			RDOFolder folder = store?.RootFolder;
			foreach (string name in names)
			{
				if (folder != null && name.Length > 0)
				{
					folder = folder.Folders.Find(name);
				}
			}
			if (folder == null)
			{
				throw new COMException("No folder at " + path);
			}
			return folder;
		}

		/// <summary>Stands for Outlook's folder picker, which nobody can answer here: the default store's calendar.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RDOFolder PickFolder(string caption, string text, string defaultFolderPath, string okButtonText, string cancelButtonText)
		{
			return profileStore.RootFolder.Folders.Find("Calendar");
		}
	}

	public class RDOStore
	{
		public string Name { get; private set; }

		internal RDOFolder RootFolder { get; private set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RDOStore(string name)
		{
			Name = name;
			RootFolder = new RDOFolder(name, null, this);
		}
	}

	public class RDOPstStore : RDOStore
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RDOPstStore(string name) : base(name)
		{
		}
	}

	public class RDOFolder
	{
		public string Name { get; private set; }

		public RDOFolder Parent { get; private set; }

		public RDOStore Store { get; private set; }

		public RDOFolders Folders { get; private set; }

		public RDOItems Items { get; private set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RDOFolder(string name, RDOFolder parent, RDOStore store)
		{
			Name = name;
			Parent = parent;
			Store = store;
			Folders = new RDOFolders(this);
			Items = new RDOItems();
		}
	}

	public class RDOFolders
	{
		private RDOFolder owner;

		private List<RDOFolder> folders = new List<RDOFolder>();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RDOFolders(RDOFolder owner)
		{
			this.owner = owner;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RDOFolder Add(string name, int folderType)
		{
			RDOFolder folder = new RDOFolder(name, owner, owner.Store);
			folders.Add(folder);
			return folder;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RDOFolder Find(string name)
		{
			return folders.Find(folder => folder.Name == name);
		}
	}

	/// <summary>A folder's saved items: they can be counted and enumerated.</summary>
	public class RDOItems : IEnumerable
	{
		private List<RDOAppointmentItem> saved = new List<RDOAppointmentItem>();

		public int Count
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return saved.Count;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RDOAppointmentItem Add(string messageClass)
		{
			return new RDOAppointmentItem(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Keep(RDOAppointmentItem item)
		{
			if (!saved.Contains(item))
			{
				saved.Add(item);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerator GetEnumerator()
		{
			return saved.ToArray().GetEnumerator();
		}
	}

	public class RDOAppointmentItem
	{
		private RDOItems folderItems;

		public DateTime Start { get; set; }

		public DateTime End { get; set; }

		public DateTime ReminderTime { get; set; }

		public string NetMeetingOrganizerAlias { get; set; }

		public string RequiredAttendees { get; set; }

		public string Body { get; set; }

		public string Location { get; set; }

		public string Subject { get; set; }

		public int Duration { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RDOAppointmentItem(RDOItems folderItems)
		{
			this.folderItems = folderItems;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Save()
		{
			folderItems.Keep(this);
		}
	}
}
