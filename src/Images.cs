/*
 * Holds the image paths a grouping grid uses for its current-record indicator, button-bar and
 * pager buttons, and new-row header. It keeps only overrides in ViewState and builds each default
 * from the owner's image folder. Each public string property reads its own ViewState key. When
 * that key holds null, the property returns Owner.ImageFilesPath joined to a fixed default file
 * name. Each setter stores null instead of a value equal to that default and then calls Changed().
 * The matching GetX methods pass the property value through a private helper, which keeps only the
 * text after the last slash and asks the owner to resolve that file name. Private ShouldSerializeX
 * and ResetX pairs report whether a value differs from the default and remove the stored key. A
 * few read-only and internal properties resolve fixed file names that cannot be overridden.
 */
using System;
using System.ComponentModel;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// Values live in the base collection's ViewState. Every overridable property here uses a key
	/// equal to its own name, except BtnGoToPage, which uses "BBGoToPg". Renaming a property or a
	/// key therefore means changing its getter, setter and Reset method together.
	/// </summary>
	public class Images :PropertiesCollection
	{
		#region Default Image Names
		/// <summary>
		/// These are bare file names. The folder comes from Owner.ImageFilesPath on every read, so
		/// a default follows the owner's folder if that folder changes later. They are joined by
		/// plain concatenation with no separator inserted: a folder of "images/" gives
		/// "images/Indicator.gif".
		/// </summary>
		private const string defaultIndicator = "Indicator.gif";
		private const string defaultBBFirst = "btnFirst.gif";
		private const string defaultBBPrevPage = "btnPrevpage.gif";
		private const string defaultBBPrev = "btnPrev.gif";
		private const string defaultBBChPS = "btnPgsize.gif";
		private const string defaultBBNext = "btnNext.gif";
		private const string defaultBBNextPage = "btnNextpage.gif";
		private const string defaultBBLast = "btnLast.gif";
		private const string defaultDisabledBtnPrev = "disabled_btnPrev.gif";
		private const string defaultDisabledBtnNext = "disabled_btnNext.gif";
		private const string defaultDisabledBtnFirst = "disabled_btnFirst.gif";
		private const string defaultDisabledBtnLast = "disabled_btnLast.gif";
		private const string defaultDisabledBtnNextpage = "disabled_btnNextpage.gif";
		private const string defaultDisabledBtnPrevpage = "disabled_btnPrevpage.gif";
		private const string defaultBBPrint = "btnPrint.gif";
		private const string defaultNewRow = "Newrow.gif";
		private const string defaultBBEdit = "btnEdit.gif";
		private const string defaultBBDel = "btnDel.gif";
		private const string defaultBBRefres = "btnRefresh.gif";
		private const string defaultBBSave = "btnSave.gif";
		private const string defaultBBCancel = "btnCancel.gif";
		private const string defaultGoToPage = "btnGotopage.gif";
		/// <summary>
		/// Used only by the read-only RtlIndicator property; there is no ViewState entry or setter
		/// that can replace it.
		/// </summary>
		private const string defaultRtlIndicator = "RtlIndicator.gif";
		#endregion

		// interface for the parent of this properties collection object
		internal Images(IImagePropertiesOwner owner) : base(owner)
		{

		}
		#region "Indicator"
		/// <summary>
		/// Indicator
		/// </summary>
		/// <remarks>
		/// Specifies current record indicator
		/// </remarks>
		[NotifyParentProperty(true)]
		[Description("Specifies image path of currentrecord Indicator in grid control.")]
		[Bindable(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Indicator
		{
			// Returns either the exact string stored by the setter or the default path; it never
			// returns null, because the fallback concatenates a non-null constant.
			get
			{
				// A null entry means no override was set, the setter was handed the default path
				// or null, or ResetIndicator removed the key.
				object val = ViewState["Indicator"];
				// The cast assumes any stored entry is a string. The fallback is rebuilt from the
				// current folder on each call, so with ImageFilesPath "images/" this returns
				// "images/Indicator.gif".
				return val == null ? (Owner.ImageFilesPath + defaultIndicator) : (string)val;
			}

			set
			{
				// The comparison is ordinal and case-sensitive, so only the exact default path
				// collapses to null. With folder "images/", "images/Indicator.gif" stores null,
				// while "Images/indicator.gif" or "custom/arrow.gif" is stored as given. Assigning
				// null also leaves null, so the getter falls back to the default. An empty string
				// differs from the default and is kept.
				ViewState["Indicator"] = value != Owner.ImageFilesPath + defaultIndicator ? value : null;
				// Called after every assignment, including ones that store null or leave the value
				// as it was.
				Changed();

			}
		}

		#endregion
		#region BtnFirst
		/// <summary>
		/// BtnFirst
		/// </summary>
		/// <remarks>
		///  gets/sets the image for first Button property of the button bar 
		/// </remarks>
		[Description("Specifies image path of move first ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnFirst
		{
			get
			{
				object val = ViewState["BtnFirst"];
				// Same lookup as Indicator, but with its own key, so overriding one image never
				// affects another.
				return val == null ? (Owner.ImageFilesPath + defaultBBFirst) : (string)val;
			}

			set
			{
				// Setting the default path stores null, so this button keeps tracking the owner's
				// folder if it changes later. Storing any other string pins the image to that
				// exact text.
				ViewState["BtnFirst"] = value != Owner.ImageFilesPath + defaultBBFirst ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnPrevPage
		/// <summary>
		/// BtnPrevPage
		/// </summary>
		/// <remarks>
		/// gets/sets the previous page image for button bar
		/// </remarks>
		[Description("Specifies image path of previous page ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnPrevPage
		{
			get
			{
				object val = ViewState["BtnPrevPage"];
				// A stored override is returned unchanged here; only GetBtnPrevPage reduces it to
				// a file name and resolves it.
				return val == null ? (Owner.ImageFilesPath + defaultBBPrevPage) : (string)val;
			}

			set
			{
				// Equality is checked against the folder as it is at the time of the call, not at
				// the time a default was first read.
				ViewState["BtnPrevPage"] = value != Owner.ImageFilesPath + defaultBBPrevPage ? value : null;
				Changed();

			}
		}
		#endregion
		#region "BtnPrev"
		/// <summary>
		/// BtnPrev
		/// </summary>
		/// <remarks>
		///  gets/sets the prev button image for button bar 
		/// </remarks>
		[Description("Specifies image path of move previous ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnPrev
		{
			get
			{
				object val = ViewState["BtnPrev"];
				// With folder "images/" and no override, this yields "images/btnPrev.gif".
				return val == null ? (Owner.ImageFilesPath + defaultBBPrev) : (string)val;
			}

			set
			{
				// Same store-or-clear rule as the other images; Changed() runs whether or not the
				// stored value changed.
				ViewState["BtnPrev"] = value != Owner.ImageFilesPath + defaultBBPrev ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnChPS
		/// <summary>
		/// BtnChPS
		/// </summary>
		/// <remarks>
		/// gets/sets the page size image for button bar
		/// </remarks>
		[Description("Specifies image path of page size ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnChPS
		{
			get
			{
				object val = ViewState["BtnChPS"];
				// The default constant is defaultBBChPS, while the key and property are named
				// BtnChPS; ResetBtnChPS removes this same key.
				return val == null ? (Owner.ImageFilesPath + defaultBBChPS) : (string)val;
			}

			set
			{
				// A value equal to folder plus "btnPgsize.gif" is not stored.
				ViewState["BtnChPS"] = value != Owner.ImageFilesPath + defaultBBChPS ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnNext
		/// <summary>
		/// BtnNext
		/// </summary>
		/// <remarks>
		/// gets/sets the next Button image for button bar
		/// </remarks>
		[Description("Specifies image path of move next ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnNext
		{
			get
			{
				object val = ViewState["BtnNext"];
				// With no override, the result is the owner's folder followed by "btnNext.gif".
				return val == null ? (Owner.ImageFilesPath + defaultBBNext) : (string)val;
			}

			set
			{
				// Overriding this does not change DisabledBtnNext, which keeps a separate key and
				// default.
				ViewState["BtnNext"] = value != Owner.ImageFilesPath + defaultBBNext ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnNextPage
		/// <summary>
		/// BtnNextPage
		/// </summary>
		/// <remarks>
		/// gets/sets the next page image for button bar
		/// </remarks>
		[Description("Specifies image path of move next page ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnNextPage
		{
			get
			{
				object val = ViewState["BtnNextPage"];
				// Defaults to the owner's folder plus "btnNextpage.gif"; note the lowercase "p" in
				// the file name.
				return val == null ? (Owner.ImageFilesPath + defaultBBNextPage) : (string)val;
			}

			set
			{
				ViewState["BtnNextPage"] = value != Owner.ImageFilesPath + defaultBBNextPage ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnLast
		/// <summary>
		/// BtnLast
		/// </summary>
		/// <remarks>
		///  gets/sets the last button image for button bar
		/// </remarks>
		[Description("Specifies image path of move last ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnLast
		{
			get
			{
				object val = ViewState["BtnLast"];
				// Defaults to the owner's folder plus "btnLast.gif".
				return val == null ? (Owner.ImageFilesPath + defaultBBLast) : (string)val;
			}

			set
			{
				// Assigning null here leaves null stored, so the next read returns the default.
				ViewState["BtnLast"] = value != Owner.ImageFilesPath + defaultBBLast ? value : null;
				Changed();

			}
		}
		#endregion
		#region DisabledBtnPrev
		/// <summary>
		/// DisabledBtnPrev
		/// </summary>
		/// <remarks>
		/// gets/sets the disabled prev. button image for pager 
		/// </remarks>
		[Description("Specifies image path of disabled move previous ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string DisabledBtnPrev
		{
			get
			{

				// Disabled pager images follow the same rule as their enabled counterparts but
				// keep separate keys, so each disabled image must be overridden on its own.
				object val = ViewState["DisabledBtnPrev"];
				return val == null ? (Owner.ImageFilesPath + defaultDisabledBtnPrev) : (string)val;
			}

			set
			{
				// Only the exact string folder plus "disabled_btnPrev.gif" is treated as the
				// default.
				ViewState["DisabledBtnPrev"] = value != Owner.ImageFilesPath + defaultDisabledBtnPrev ? value : null;
				Changed();
			}
		}
		#endregion
		#region DisabledBtnNext
		/// <summary>
		/// DisabledBtnNext
		/// </summary>
		/// <remarks>
		/// gets/sets the disabled next button image for pager
		/// </remarks>
		[Description("Specifies image path of disabled move next ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string DisabledBtnNext
		{
			get
			{
				object val = ViewState["DisabledBtnNext"];

				// With folder "images/", the fallback is "images/disabled_btnNext.gif".
				return val == null ? (Owner.ImageFilesPath + defaultDisabledBtnNext) : (string)val;
			}

			set
			{
				ViewState["DisabledBtnNext"] = value != Owner.ImageFilesPath + defaultDisabledBtnNext ? value : null;
				Changed();
			}
		}
		#endregion
		#region DisabledBtnFirst
		/// <summary>
		/// DisabledBtnFirst
		/// </summary>
		/// <remarks>
		///  gets/sets the disabled first button image for button bar
		/// </remarks>
		[Description("Specifies image path of disabled move first ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string DisabledBtnFirst
		{
			get
			{
				object val = ViewState["DisabledBtnFirst"];
				// Defaults to the owner's folder plus "disabled_btnFirst.gif".
				return val == null ? (Owner.ImageFilesPath + defaultDisabledBtnFirst) : (string)val;
			}

			set
			{
				ViewState["DisabledBtnFirst"] = value != Owner.ImageFilesPath + defaultDisabledBtnFirst ? value : null;
				Changed();

			}
		}
		#endregion
		#region DisabledBtnLast
		/// <summary>
		/// DisabledBtnLast
		/// </summary>
		/// <remarks>
		/// gets/sets the disabled last button image for button bar
		/// </remarks>
		[Description("Specifies image path of disabled move last ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string DisabledBtnLast
		{
			get
			{

				object val = ViewState["DisabledBtnLast"];
				// Defaults to the owner's folder plus "disabled_btnLast.gif".
				return val == null ? (Owner.ImageFilesPath + defaultDisabledBtnLast) : (string)val;
			}

			set
			{
				ViewState["DisabledBtnLast"] = value != Owner.ImageFilesPath + defaultDisabledBtnLast ? value : null;
				Changed();
			}
		}
		#endregion
		#region DisabledBtnNextpage
		/// <summary>
		/// DisabledBtnNextpage
		/// </summary>
		/// <remarks>
		/// gets/sets the disabled next page button image for button bar
		/// </remarks>
		[Description("Specifies image path of disabled move next page ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string DisabledBtnNextpage
		{
			get
			{

				object val = ViewState["DisabledBtnNextpage"];
				// The key "DisabledBtnNextpage" keeps the lowercase "p" of the property name, and
				// ResetDisabledBtnNextpage must use the same spelling.
				return val == null ? (Owner.ImageFilesPath + defaultDisabledBtnNextpage) : (string)val;
			}

			set
			{
				ViewState["DisabledBtnNextpage"] = value != Owner.ImageFilesPath + defaultDisabledBtnNextpage ? value : null;
				Changed();

			}
		}
		#endregion
		#region DisabledBtnPrevpage
		/// <summary>
		/// DisabledBtnPrevpage
		/// </summary>
		/// <remarks>
		/// gets/sets the disabled prev page button image for button bar
		/// </remarks>
		[Description("Specifies image path of disabled move previous page ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string DisabledBtnPrevpage
		{
			get
			{
				object val = ViewState["DisabledBtnPrevpage"];
				// The key "DisabledBtnPrevpage" matches the property name exactly, and its Reset
				// method removes the same key.
				return val == null ? (Owner.ImageFilesPath + defaultDisabledBtnPrevpage) : (string)val;
			}

			set
			{
				ViewState["DisabledBtnPrevpage"] = value != Owner.ImageFilesPath + defaultDisabledBtnPrevpage ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnPrint
		/// <summary>
		/// BtnPrint
		/// </summary>
		/// <remarks>
		///  gets/sets the print button image for button bar
		/// </remarks>
		[Description("Specifies image path of print ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnPrint
		{
			get
			{
				object val = ViewState["BtnPrint"];
				// Defaults to the owner's folder plus "btnPrint.gif".
				return val == null ? (Owner.ImageFilesPath + defaultBBPrint) : (string)val;
			}

			set
			{
				ViewState["BtnPrint"] = value != Owner.ImageFilesPath + defaultBBPrint ? value : null;
				Changed();

			}
		}
		#endregion
		#region NewRow
		/// <summary>
		/// NewRow
		/// </summary>
		/// <remarks>
		/// gets/sets the new row button for addnewrow
		/// </remarks>
		[Description("Specifies image path of NewRow header in grid control")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string NewRow
		{
			get
			{
				object val = ViewState["NewRow"];
				// Used for the new-row header; defaults to the owner's folder plus "Newrow.gif".
				return val == null ? (Owner.ImageFilesPath + defaultNewRow) : (string)val;
			}

			set
			{
				ViewState["NewRow"] = value != Owner.ImageFilesPath + defaultNewRow ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnEdit
		/// <summary>
		/// BtnEdit
		/// </summary>
		/// <remarks>
		/// gets/sets the edit button image for button bar
		/// </remarks>
		[Description("Specifies image path of edit ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnEdit
		{
			get
			{
				object val = ViewState["BtnEdit"];
				// Defaults to the owner's folder plus "btnEdit.gif".
				return val == null ? (Owner.ImageFilesPath + defaultBBEdit) : (string)val;
			}

			set
			{
				ViewState["BtnEdit"] = value != Owner.ImageFilesPath + defaultBBEdit ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnDel
		/// <summary>
		/// BtnDel
		/// </summary>
		/// <remarks>
		/// gets/sets the del button image for button bar
		/// </remarks>
		[Description("Specifies image path of delete ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnDel
		{
			get
			{
				object val = ViewState["BtnDel"];
				// Defaults to the owner's folder plus "btnDel.gif".
				return val == null ? (Owner.ImageFilesPath + defaultBBDel) : (string)val;
			}

			set
			{
				ViewState["BtnDel"] = value != Owner.ImageFilesPath + defaultBBDel ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnRefresh
		/// <summary>
		/// BtnRefresh
		/// </summary>
		/// <remarks>
		/// gets/sets the referesh button image
		/// </remarks>
		[Description("Specifies image path of refresh ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnRefresh
		{
			get
			{
				object val = ViewState["BtnRefresh"];
				// The default constant is spelled defaultBBRefres, while the ViewState key is
				// "BtnRefresh", matching ResetBtnRefresh.
				return val == null ? (Owner.ImageFilesPath + defaultBBRefres) : (string)val;
			}

			set
			{
				ViewState["BtnRefresh"] = value != Owner.ImageFilesPath + defaultBBRefres ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnSave
		/// <summary>
		/// BtnSave
		/// </summary>
		/// <remarks>
		/// gets/sets the save button image
		/// </remarks>
		[Description("Specifies image path of save ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnSave
		{
			get
			{
				object val = ViewState["BtnSave"];
				// Defaults to the owner's folder plus "btnSave.gif".
				return val == null ? (Owner.ImageFilesPath + defaultBBSave) : (string)val;
			}

			set
			{
				ViewState["BtnSave"] = value != Owner.ImageFilesPath + defaultBBSave ? value : null;
				Changed();

			}
		}
		#endregion
		#region BtnCancel
		/// <summary>
		/// BtnCancel
		/// </summary>
		/// <remarks>
		/// gets/sets the cancel button image
		/// </remarks>
		[Description("Specifies image path of cancel ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnCancel
		{
			get
			{
				object val = ViewState["BtnCancel"];
				// Defaults to the owner's folder plus "btnCancel.gif".
				return val == null ? (Owner.ImageFilesPath + defaultBBCancel) : (string)val;
			}

			set
			{
				ViewState["BtnCancel"] = value != Owner.ImageFilesPath + defaultBBCancel ? value : null;
				Changed();

			}
		}

		#endregion
		#region BtnGoToPage
		/// <summary>
		/// BtnGoToPage
		/// </summary>
		/// <remarks>
		/// gets/sets the gotopage button image
		/// </remarks>
		[Description("Specifies image path of go to page ButtonBarItem in grid control.")]
		[Bindable(true)]
		[NotifyParentProperty(true)]
		[Editor(typeof(Syncfusion.Web.UI.WebControls.Grid.Grouping.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string BtnGoToPage
		{
			get
			{

				// The key here is "BBGoToPg", not the property name. ResetBtnGoToPage removes the
				// same key, and the two must stay in step.
				object val = ViewState["BBGoToPg"];
				return val == null ? (Owner.ImageFilesPath + defaultGoToPage) : (string)val;
			}

			set
			{
				// Stores under "BBGoToPg" as well, so the getter, setter and reset all agree on
				// one key.
				ViewState["BBGoToPg"] = value != Owner.ImageFilesPath + defaultGoToPage ? value : null;
				Changed();

			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Has no setter and no ViewState entry. It always takes the default RtlIndicator.gif under
		/// the owner's folder and passes it through the file-name helper, so it returns the
		/// owner-resolved form rather than the raw path.
		/// </summary>
		public string RtlIndicator
		{
			get
			{
				return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(Owner.ImageFilesPath + defaultRtlIndicator);
			}
		}
		#endregion

		#region Internal Properties
		/// <summary>
		/// Gets the owner of these images: it gives the image folder and resolves the image URLs.
		/// </summary>
		internal IImagePropertiesOwner Owner
		{
			get
			{
				// The as-cast yields null if the base owner is of another type. The constructor
				// shown accepts only an IImagePropertiesOwner and passes it to the base. Every
				// member here dereferences this result without a null check.
				return base.Owner as IImagePropertiesOwner;
			}
		}
		/// <summary>
		/// These internal images have no override and no folder join: each hands a fixed file name
		/// straight to the owner's resolver on every read.
		/// </summary>
		internal string Dummy
		{
			get
			{
				return Owner.GetResolvedImageFilesPath("dummy.gif");
			}
		}
		internal string EBCollapse
		{
			get
			{
				return Owner.GetResolvedImageFilesPath("Collapse.gif");
			}
		}
		internal string EBExpand
		{
			get
			{
				return Owner.GetResolvedImageFilesPath("Expand.gif");
			}
		}
		internal string SortAsc
		{
			get
			{
				// Sort and group images are fixed file names, so changing them means replacing the
				// files the owner resolves to, not setting a property.
				return Owner.GetResolvedImageFilesPath("sortup.gif");
			}
		}
		internal string SortDesc
		{
			get
			{
				return Owner.GetResolvedImageFilesPath("sortdown.gif");
			}
		}
		internal string Grouped
		{
			get
			{
				return Owner.GetResolvedImageFilesPath("group.gif");
			}
		}
		internal string Ungrouped
		{
			get
			{
				return Owner.GetResolvedImageFilesPath("ungroup.gif");
			}
		}
		internal string ArrowUp
		{
			get
			{
				// The two hint-arrow images are resolved the same way, from "hintarrowup.gif" and
				// "hintarrowdown.gif".
				return Owner.GetResolvedImageFilesPath("hintarrowup.gif");
			}
		}

		internal string ArrowDown
		{
			get
			{
				return Owner.GetResolvedImageFilesPath("hintarrowdown.gif");
			}
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// Each GetX method reads its property, which gives either the override or the default, and
		/// then reduces it to a file name resolved by the owner. The plain property returns the
		/// stored or default text unchanged.
		/// </summary>
		public string GetIndicator()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.Indicator);
		}

		public string GetBtnFirst()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnFirst);
		}

		public string GetBtnPrevPage()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnPrevPage);
		}

		public string GetBtnPrev()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnPrev);
		}

		public string GetBtnChPS()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnChPS);
		}

		public string GetBtnNext()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnNext);
		}

		public string GetBtnNextPage()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnNextPage);
		}

		public string GetBtnLast()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnLast);
		}

		/// <summary>
		/// Unlike the properties, Next comes before Prev here; the order has no effect because each
		/// method reads only its own property.
		/// </summary>
		public string GetDisabledBtnNext()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.DisabledBtnNext);
		}

		public string GetDisabledBtnPrev()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.DisabledBtnPrev);
		}

		public string GetDisabledBtnFirst()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.DisabledBtnFirst);
		}

		public string GetDisabledBtnLast()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.DisabledBtnLast);
		}

		public string GetDisabledBtnNextpage()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.DisabledBtnNextpage);
		}

		public string GetDisabledBtnPrevpage()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.DisabledBtnPrevpage);
		}

		public string GetBtnPrint()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnPrint);
		}

		public string GetNewRow()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.NewRow);
		}

		public string GetBtnEdit()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnEdit);
		}

		public string GetBtnDel()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnDel);
		}

		public string GetBtnRefresh()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnRefresh);
		}

		public string GetBtnSave()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnSave);
		}

		public string GetBtnCancel()
		{
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnCancel);
		}

		public string GetBtnGoToPage()
		{
			// Goes through BtnGoToPage, so the "BBGoToPg" key is honoured here too.
			return ReplaceDefaultImageFilePathWithResolvedImageFilesPath(this.BtnGoToPage);
		}

		#endregion

		#region Private Methods
		/// <summary>
		/// Keeps only what follows the last forward slash and resolves that name through the owner.
		/// With "custom/arrow.gif", LastIndexOf returns 6 and Substring(7) gives "arrow.gif", so
		/// the "custom" folder is dropped. With no slash, LastIndexOf gives -1 and Substring(0)
		/// keeps the whole string. An empty string yields an empty name. Backslashes are not
		/// treated as separators.
		/// </summary>
		private string ReplaceDefaultImageFilePathWithResolvedImageFilesPath(string imgPath)
		{
			int start = imgPath.LastIndexOf("/");
			string imgName = imgPath.Substring(start + 1);
			// Which folder the bare name ends up in is decided entirely by the owner's resolver.
			return Owner.GetResolvedImageFilesPath(imgName);
		}
		#region "ShouldSerializeIndicator"
		/// <summary>
		/// Follows the ShouldSerialize&lt;Property&gt; naming pattern that component serializers
		/// find by reflection, even on private methods. It returns false when the current value
		/// equals the default built from the current folder. Because the getter already falls back
		/// to that default, false covers both "no override" and "an override equal to the default
		/// path".
		/// </summary>
		private bool ShouldSerializeIndicator()
		{
			if (Indicator == (Owner.ImageFilesPath + defaultIndicator )) 
				return false;
			else 
				return true;
		}
		/// <summary>
		/// Removes the key directly instead of going through the setter, so Changed() is not called
		/// on reset; the next read returns the default.
		/// </summary>
		private void ResetIndicator()
		{
			ViewState.Remove("Indicator");
		}
		#endregion

		#region "ShouldSerializeBtnFirst"
		/// <summary>
		/// Paired with ResetBtnFirst below; both refer to the "BtnFirst" key, the first through the
		/// getter and the second directly.
		/// </summary>
		private bool ShouldSerializeBtnFirst()
		{
			if (BtnFirst == (Owner.ImageFilesPath + defaultBBFirst )) 
				return false;
			else 
				return true;
		}
		private void ResetBtnFirst()
		{
			ViewState.Remove("BtnFirst");
		}

		#endregion
		#region "ShouldSerializeBtnPrevPage"
		/// <summary>
		/// Compares the getter's result, so a value stored while the folder was different can stop
		/// being serialized once the folder changes to match it.
		/// </summary>
		private bool ShouldSerializeBtnPrevPage()
		{
			if (BtnPrevPage == (Owner.ImageFilesPath + defaultBBPrevPage )) 
				return false;
			else 
				return true;
		}
		private void ResetBtnPrevPage()
		{
			ViewState.Remove("BtnPrevPage");
		}

		#endregion
		#region "ShouldSerializeBtnPrev"
		private bool ShouldSerializeBtnPrev()
		{
			if (BtnPrev == (Owner.ImageFilesPath + defaultBBPrev )) 
				return false;
			else 
				return true;
		} 
		/// <summary>
		/// Leaves the rest of ViewState intact; only this one image returns to its default.
		/// </summary>
		private void ResetBtnPrev()
		{
			ViewState.Remove("BtnPrev");
		}
		#endregion

		#region "ShouldSerializeBtnChPS"
		/// <summary>
		/// Returns true for any stored string that is not exactly folder plus "btnPgsize.gif",
		/// including an empty string.
		/// </summary>
		private bool ShouldSerializeBtnChPS()
		{
			if (BtnChPS == (Owner.ImageFilesPath + defaultBBChPS )) 
				return false;
			else 
				return true;
		}
		private void ResetBtnChPS()
		{
			ViewState.Remove("BtnChPS");
		}

		#endregion
		#region "ShouldSerializeBtnNext"
		private bool ShouldSerializeBtnNext()
		{
			if (BtnNext == (Owner.ImageFilesPath + defaultBBNext )) 
				return false;
			else 
				return true;
		} 
		private void ResetBtnNext()
		{
			ViewState.Remove("BtnNext");
		}

		#endregion
		#region "ShouldSerializeBtnNextPage"
		private bool ShouldSerializeBtnNextPage()
		{
			if (BtnNextPage == (Owner.ImageFilesPath + defaultBBNextPage )) 
				return false;
			else 
				return true;
		}
		/// <summary>
		/// Removes "BtnNextPage", the same key the property reads and writes.
		/// </summary>
		private void ResetBtnNextPage()
		{
			ViewState.Remove("BtnNextPage");
		}

		#endregion
		#region "ShouldSerializeBtnLast"
		private bool ShouldSerializeBtnLast()
		{
			if (BtnLast == (Owner.ImageFilesPath + defaultBBLast )) 
				return false;
			else 
				return true;
		} 
		private void ResetBtnLast()
		{
			ViewState.Remove("BtnLast");
		}

		#endregion
		#region "ShouldSerializeDisabledBtnNext"
		/// <summary>
		/// The value is serialized only when it differs from the default path.
		/// </summary>
		private bool ShouldSerializeDisabledBtnNext()
		{
			// Written as a single != expression; it gives the same result as the if/else form used
			// by the other ShouldSerialize methods.
			return DisabledBtnNext != (Owner.ImageFilesPath + defaultDisabledBtnNext );
		}
		private void ResetDisabledBtnNext()
		{
			ViewState.Remove("DisabledBtnNext");
		}

		#endregion
		#region "ShouldSerializeDisabledBtnPrev"
		private bool ShouldSerializeDisabledBtnPrev()
		{
			return DisabledBtnPrev != (Owner.ImageFilesPath + defaultDisabledBtnPrev );
		}
		private void ResetDisabledBtnPrev()
		{
			ViewState.Remove("DisabledBtnPrev");
		}

		#endregion
		#region "ShouldSerializeDisabledBtnFirst"
		private bool ShouldSerializeDisabledBtnFirst()
		{
			return DisabledBtnFirst != (Owner.ImageFilesPath + defaultDisabledBtnFirst );
		}
		private void ResetDisabledBtnFirst()
		{
			ViewState.Remove("DisabledBtnFirst");
		}

		#endregion
		#region "ShouldSerializeDisabledBtnLast"
		private bool ShouldSerializeDisabledBtnLast()
		{
			return DisabledBtnLast != (Owner.ImageFilesPath + defaultDisabledBtnLast );
		}
		private void ResetDisabledBtnLast()
		{
			// Removing the key is enough to restore the default, since the getter treats a missing
			// entry and a null entry alike.
			ViewState.Remove("DisabledBtnLast");
		}

		#endregion
		#region "ShouldSerializeDisabledBtnNextpage"
		private bool ShouldSerializeDisabledBtnNextpage()
		{
			return DisabledBtnNextpage != (Owner.ImageFilesPath + defaultDisabledBtnNextpage );
		}
		private void ResetDisabledBtnNextpage()
		{
			// The key must keep the lowercase "p" used by the DisabledBtnNextpage property.
			ViewState.Remove("DisabledBtnNextpage");
		}

		#endregion
		#region "ShouldSerializeDisabledBtnPrevpage"
		private bool ShouldSerializeDisabledBtnPrevpage()
		{
			return DisabledBtnPrevpage != (Owner.ImageFilesPath + defaultDisabledBtnPrevpage );
		}
		private void ResetDisabledBtnPrevpage()
		{
			ViewState.Remove("DisabledBtnPrevpage");
		}

		#endregion
		#region "ShouldSerializeBtnPrint"
		private bool ShouldSerializeBtnPrint()
		{
			// Same != form as the disabled-button checks: true only when the print image differs
			// from folder plus "btnPrint.gif".
			return BtnPrint != (Owner.ImageFilesPath + defaultBBPrint);
		}
		private void ResetBtnPrint()
		{
			ViewState.Remove("BtnPrint");
		}

		#endregion
		#region "ShouldSerializeNewRow"
		private bool ShouldSerializeNewRow()
		{
			// Compares against folder plus "Newrow.gif" with the same case-sensitive equality the
			// setter uses.
			if (NewRow == (Owner.ImageFilesPath + defaultNewRow )) 
				return false;
			else 
				return true;
		} 
		private void ResetNewRow()
		{
			ViewState.Remove("NewRow");
		}

		#endregion	
		#region "ShouldSerializeBtnEdit"
		private bool ShouldSerializeBtnEdit()
		{
			if (BtnEdit == (Owner.ImageFilesPath + defaultBBEdit )) 
				return false;
			else 
				return true;
		}
		private void ResetBtnEdit()
		{
			ViewState.Remove("BtnEdit");
		}

		#endregion
		#region "ShouldSerializeBtnDel"
		private bool ShouldSerializeBtnDel()
		{
			// An override differing from the default only in letter case still counts as
			// non-default and is serialized.
			if (BtnDel == (Owner.ImageFilesPath + defaultBBDel )) 
				return false;
			else 
				return true;
		} 
		private void ResetBtnDel()
		{
			ViewState.Remove("BtnDel");
		}

		#endregion
		#region "ShouldSerializeBtnRefresh"
		private bool ShouldSerializeBtnRefresh()
		{
			if (BtnRefresh == (Owner.ImageFilesPath + defaultBBRefres )) 
				return false;
			else 
				return true;
		} 
		private void ResetBtnRefresh()
		{
			// Like the other Reset methods, this does not notify the parent through Changed().
			ViewState.Remove("BtnRefresh");
		}

		#endregion
		#region "ShouldSerializeBtnSave"
		private bool ShouldSerializeBtnSave()
		{
			if (BtnSave == (Owner.ImageFilesPath + defaultBBSave )) 
				return false;
			else 
				return true;
		} 
		private void ResetBtnSave()
		{
			ViewState.Remove("BtnSave");
		}

		#endregion
		#region "ShouldSerializeBtnCancel"
		private bool ShouldSerializeBtnCancel()
		{
			if (BtnCancel == (Owner.ImageFilesPath + defaultBBCancel )) 
				return false;
			else 
				return true;
		} 
		private void ResetBtnCancel()
		{
			ViewState.Remove("BtnCancel");
		}
		#endregion
		#region "ShouldSerializeBtnGoToPage"
		private bool ShouldSerializeBtnGoToPage()
		{
			// Goes through the BtnGoToPage getter, so it reads "BBGoToPg" rather than a key named
			// after the property.
			if (BtnGoToPage == (Owner.ImageFilesPath + defaultGoToPage )) 
				return false;
			else 
				return true;
		} 
		private void ResetBtnGoToPage()
		{
			// Must remove "BBGoToPg", the key BtnGoToPage actually uses; removing a key named
			// "BtnGoToPage" would leave the override in place.
			ViewState.Remove("BBGoToPg");
		}

		#endregion

		#endregion
	}
}
