/*
 * Wraps a native component-tree node in an abstract managed class that holds two native handles: a
 * raw pointer (cptr) used for most calls and a shared pointer (sptr) used for deletion and
 * hand-off. Each constructor asks native code for a new item, stores both handles with ownership,
 * and then registers director callbacks. These callbacks let native code invoke the managed
 * overrides of a user subclass. A process-wide cache, guarded by one reader-writer lock, maps
 * native pointers to managed wrappers so that each callback can find the instance it belongs to.
 * After every native call, a pending-exception flag is checked and rethrown as a managed
 * exception.
 */
namespace RALTERIX {
	using System;
	using System.Reflection;
	using System.Collections.Generic;
	using System.Threading;
	using System.Runtime.InteropServices;
	using System.ComponentModel;

	/// <summary>A node on a sprocket::ComponentTree.  Reference type.</summary>
	public abstract class ComponentTreeItem : Sprocket {

		/// <summary>
		/// Shared-pointer handle to the native item; deleteCptr releases the item through this
		/// handle and then resets it to zero.
		/// </summary>
		protected HandleRef sptr;

		/// <summary>
		/// Turns a native shared pointer into a managed wrapper, reusing a cached wrapper for the
		/// same raw pointer when one exists.
		/// </summary>
		internal static ComponentTreeItem GetObjectFromSharedPtr(IntPtr refSptr)
		{
			IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_sharedPtrGet(refSptr);
			ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
			if (obj == null) { // create object
			  // The parameterless ComponentTreeItemUnknown constructor chains to the public
			  // default constructor, so a fresh native item and shared pointer are created here
			  // before cptr is overwritten with the looked-up pointer.
			  obj = new ComponentTreeItemUnknown();
			  obj.cptr = new HandleRef(obj, cPtr);
			  // rentalPtrSet is given the new wrapper's shared pointer and the caller's shared
			  // pointer; the new wrapper is returned without being stored in the cache.
			  RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_rentalPtrSet(obj.sptr.Handle, refSptr);
			}
			return obj;
		}

		/// <summary>
		/// One lock covers both dictionaries; the recursion policy lets a thread that already holds
		/// the lock enter it again instead of throwing.
		/// </summary>
		protected static ReaderWriterLockSlim mapLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
		/// <summary>
		/// Strong references keep their wrappers alive until RemoveCachedObject drops them.
		/// </summary>
		protected static Dictionary<IntPtr, ComponentTreeItem> cachedObjects = new Dictionary<IntPtr, ComponentTreeItem>();
		/// <summary>
		/// Weak references let their wrappers be collected; once collected, a lookup through them
		/// yields null.
		/// </summary>
		protected static Dictionary<IntPtr, WeakReference> cachedWeakRefs = new Dictionary<IntPtr, WeakReference>();

		internal static ComponentTreeItem FindCachedObject(IntPtr cptr) {
			ComponentTreeItem ret = null;
			mapLock.EnterReadLock();
			try {
				// Strong entries are checked first, so if one pointer was stored both ways, the
				// strong entry wins. A missing pointer or a collected weak target returns null.
				if (cachedObjects.ContainsKey(cptr))
					ret = cachedObjects[cptr];
				else if (cachedWeakRefs.ContainsKey(cptr))
					ret = cachedWeakRefs[cptr].Target as ComponentTreeItem;
			}
			finally {
				mapLock.ExitReadLock();
			}
			return ret;
		}

		/// <summary>
		/// Returns the cached wrapper for obj's pointer if there is one, otherwise obj itself, so
		/// the caller always gets a non-null result.
		/// </summary>
		internal static ComponentTreeItem FindCachedObject(ComponentTreeItem obj) {
			ComponentTreeItem ret = FindCachedObject(obj.cptr.Handle);
			return (ret == null)
				? obj
				: ret;
		}

		/// <summary>
		/// Reuses a cached wrapper when one exists; otherwise it builds a ComponentTreeItemUnknown
		/// with the given ownership, but does not add it to the cache.
		/// </summary>
		internal static ComponentTreeItem NewCachedObject(IntPtr cPtr, bool cMemoryOwn) {
			ComponentTreeItem ret = FindCachedObject(cPtr);
			if (ret == null) {
				ret = new ComponentTreeItemUnknown(cPtr, cMemoryOwn);
			}
			return ret;
		}

		/// <summary>
		/// Overwrites any existing entry for the pointer in the chosen dictionary only; an entry in
		/// the other dictionary is left as it is.
		/// </summary>
		internal static void StoreCachedObject(ComponentTreeItem obj, bool store_full_ref) {
			mapLock.EnterWriteLock();
			try {
				if (store_full_ref)
					ComponentTreeItem.cachedObjects[obj.cptr.Handle] = obj;
				else
					ComponentTreeItem.cachedWeakRefs[obj.cptr.Handle] = new WeakReference(obj);
			}
			finally {
				mapLock.ExitWriteLock();
			}
		}

		internal static void StoreCachedObjects(ComponentTreeItem[] objs, bool store_full_ref) {
			foreach (ComponentTreeItem obj in objs)
				StoreCachedObject(obj, store_full_ref);
		}

		/// <summary>
		/// Native code reaches this through removeCacheItemDelegate to drop the entry for an item
		/// it is deleting.
		/// </summary>
		[MonoPInvokeCallback(typeof(RemoveCacheItemDelegate))]
		internal static void RemoveCachedObject(IntPtr cPtr) {
			mapLock.EnterWriteLock();
			try {
				// The weak entry is removed only when no strong entry existed, so a pointer stored
				// both ways needs two calls to clear it completely.
				if (!ComponentTreeItem.cachedObjects.Remove(cPtr))
					ComponentTreeItem.cachedWeakRefs.Remove(cPtr);
			}
			finally {
				mapLock.ExitWriteLock();
			}
		}

		internal static void RemoveCachedObject(ComponentTreeItem obj) {
			RemoveCachedObject(obj.cptr.Handle);
		}

		internal static void RemoveCachedObjects(IntPtr[] arr) {
			foreach (IntPtr ptr in arr) {
				RemoveCachedObject(ptr);
			}
		}

		internal static void RemoveCachedObjects(ComponentTreeItem[] arr) {
			foreach (ComponentTreeItem obj in arr) {
				RemoveCachedObject(obj);
			}
		}

		/// <summary>
		/// Gives other wrapper classes access to the protected shared-pointer handle, for example
		/// when Director2 publishes a child.
		/// </summary>
		internal static HandleRef getSPtr(ComponentTreeItem 
					obj) {
			return obj.sptr;
		}

		internal static void setSPtr(ComponentTreeItem 
					obj, HandleRef newSptr) {
			obj.sptr = newSptr;
		}

		/// <summary>
		/// Chained first by every public constructor with a zero pointer and no ownership; the
		/// public constructor bodies then fill in the real handles.
		/// </summary>
		internal ComponentTreeItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		/// <summary>
		/// Deletes the native item through the shared pointer and zeroes it, so a second call does
		/// nothing.
		/// </summary>
		protected internal override void deleteCptr() {
			if (this.sptr.Handle != IntPtr.Zero) {
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_delete(this.sptr);
				this.sptr = new HandleRef(null, IntPtr.Zero);
			}
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public ComponentTreeItem () : this(IntPtr.Zero, false) {

			// Creates the native item, derives the raw pointer from the returned shared pointer,
			// and stores both handles with ownership. DirectorConnect runs only after cptr is set,
			// because it registers callbacks against that pointer.
			IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ComponentTreeItem_0(true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_rentalPtrGet(retSptr);
			this.cptr = new HandleRef(this, cPtr);
			this.sptr = new HandleRef(this, retSptr);
			this.cMemOwn = true;
			this.DirectorConnect();
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}
		/// <summary>
		/// Copy constructor
		/// </summary>
		public ComponentTreeItem (ComponentTreeItem in_that) : this(IntPtr.Zero, false) {
			// A null source leaves the object with the zero pointer from the chained constructor:
			// no native item is made and no callbacks are registered.
			if (in_that == null)
				return;

			IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ComponentTreeItem_1(Object.getCPtr(in_that, false), true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_rentalPtrGet(retSptr);
			this.cptr = new HandleRef(this, cPtr);
			this.sptr = new HandleRef(this, retSptr);
			this.cMemOwn = true;
			DirectorConnect();
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>
		/// The tree crosses to native code by its shared pointer and the model by its raw pointer;
		/// the result is handled like the default constructor's.
		/// </summary>
		public ComponentTreeItem (ComponentTree in_tree, CADModel in_cad_model) : this(IntPtr.Zero, false) {
			IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ComponentTreeItem_2(ComponentTree.getSPtr(in_tree), Object.getCPtr(in_cad_model, false), true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_rentalPtrGet(retSptr);
			this.cptr = new HandleRef(this, cPtr);
			this.sptr = new HandleRef(this, retSptr);
			this.cMemOwn = true;
			this.DirectorConnect();
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}
		/// <summary>
		/// Same steps as the tree-and-model constructor, but it builds the item from a component
		/// and an item type.
		/// </summary>
		public ComponentTreeItem (ComponentTree in_tree, Component in_component, ComponentTree.ItemType in_type) : this(IntPtr.Zero, false) {
			IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ComponentTreeItem_3(ComponentTree.getSPtr(in_tree), Object.getCPtr(in_component, false), in_type, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_rentalPtrGet(retSptr);
			this.cptr = new HandleRef(this, cPtr);
			this.sptr = new HandleRef(this, retSptr);
			this.cMemOwn = true;
			this.DirectorConnect();
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		public override RALTERIX.Type ObjectType () {
			RALTERIX.Type RALTERIX_result;
			// Uses the plain native entry only when the runtime type is exactly ComponentTreeItem,
			// and otherwise the Explicit entry. Assign, Expand, Collapse, OnHighlight,
			// OnUnhighlight, OnHide and OnShow use the same split.
			if (this.GetType() == typeof(ComponentTreeItem))
				RALTERIX_result = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ObjectType(cptr);
			else
				RALTERIX_result = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ExplicitObjectType(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}
		/// <summary>
		/// Assignment operator
		/// </summary>
		public virtual void Assign (ComponentTreeItem in_that) {
			if (this.GetType() == typeof(ComponentTreeItem))
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Assign(cptr, Object.getCPtr(in_that, false));
			else
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ExplicitAssign(cptr, Object.getCPtr(in_that, false));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>
		/// The finalizer reuses Dispose, which also suppresses any further finalization.
		/// </summary>
		~ComponentTreeItem() {
			Dispose();
		}

		/// <summary>Releases the resources of this ComponentTreeItem and the underlying Sprocket.</summary>
		public override void Dispose() {
			// Locking on the instance serializes explicit Dispose calls with the finalizer thread.
			lock(this) {
				if (this.cptr.Handle != IntPtr.Zero) {
					// The ownership flag is cleared before deletion, so a repeated or re-entered
					// Dispose cannot delete the native item twice.
					if (this.cMemOwn) {
					  this.cMemOwn = false;
						deleteCptr();
					}

					// Zeroing cptr makes every later Dispose skip this block; wrappers that do not
					// own their item only drop the pointer.
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				// After a manual Dispose, this stops the finalizer from running Dispose again.
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		/// <summary>Answer true if obj is a ComponentTreeItem whose contents are identical to those of this ComponentTreeItem.</summary>
		public override bool Equals(object obj) {
			// Null and objects that are not ComponentTreeItem compare unequal without a native
			// call; everything else goes to the typed Equals, which compares contents natively.
			if (obj == null)
				return false;
			ComponentTreeItem cvt = obj as ComponentTreeItem;
			if ((object)cvt == null)
				return false;
			return this.Equals(cvt);
		}

		public static bool operator == (ComponentTreeItem a, ComponentTreeItem b)
		{
			// Two nulls, or the same instance, are equal without any native call.
			if (System.Object.ReferenceEquals(a, b))
				return true;
			// Exactly one null operand makes the two sides unequal; the casts to object keep this
			// check from calling the operator again.
			if (((object)a == null) || ((object)b == null))
				return false;
			return a.Equals(b);
		}

		public static bool operator != (ComponentTreeItem a, ComponentTreeItem b) { return !(a == b); }

		/// <summary>
		/// Scrambles the base instance ID's hash with shifts, xors and a multiply inside an
		/// unchecked block, so overflow wraps instead of throwing.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = base.GetInstanceID().GetHashCode();
				// For an ID hash of 0: 0 ^ 0 ^ 61 gives 61, the next line gives 61 + 488 = 549,
				// and 549 ^ (549 >> 4) = 549 ^ 34 = 519. The multiply then wraps that value around
				// the int range.
				hash = (hash >> 16) ^ hash ^ 61;
				hash = hash + (hash << 3);
				hash = hash ^ (hash >> 4);
				hash = hash * 0x27d4eb2d;
				// The right shift is arithmetic on int, so negative intermediate values keep their
				// sign bits when folded in.
				hash = hash ^ (hash >> 15);
				return hash;
			}
		}

		/// <summary>Answer true if the contents of in_that ComponentTreeItem are identical to those of this ComponentTreeItem.</summary>
		public bool Equals (ComponentTreeItem in_that) {
			// The argument crosses to native code as its raw pointer, and native code decides
			// whether the contents match.
			bool RALTERIX_result = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Equals(cptr, Object.getCPtr(in_that, false));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Access the owner component tree.</summary>
		public ComponentTree GetTree () {
			// Native code fills a temporary shared-pointer holder, which this method must delete
			// on every exit path.
			IntPtr tempRet = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_emptySharedPtr();
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_GetTree(cptr, tempRet);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				// The holder is freed before the exception is rethrown so that it is not leaked.
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_deleteSharedPtr(tempRet);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			IntPtr treePtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_sharedPtrGet(tempRet);
			// An empty shared pointer means there is no owning tree, and the method returns null.
			if (treePtr == IntPtr.Zero) {
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_deleteSharedPtr(tempRet);
				return null;
			}
			// The managed tree wrapper is built from the holder before the holder is deleted.
			ComponentTree retval = ComponentTree.GetObjectFromSharedPtr(tempRet); 
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_deleteSharedPtr(tempRet);
			return retval;
		}

		/// <summary>Get the title string of this ComponentTreeItem.</summary>
		public string GetTitle () {
			string RALTERIX_result;
			IntPtr titlePtr;
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_GetTitle(cptr, out titlePtr);
			// The wrapper takes ownership of the native string, and the string is disposed before
			// the pending-exception check, so it is freed even when that check throws.
			InternalString titleString = new InternalString(titlePtr, true);
			RALTERIX_result = titleString.ToString();
			titleString.Dispose();
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Get the type of component pointed to by this ComponentTreeItem.</summary>
		public ComponentTree.ItemType GetItemType () {
			ComponentTree.ItemType RALTERIX_result = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_GetItemType(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Access the actual Component that this ComponentTreeItem refers to.</summary>
		public Component GetComponent () {
			// The returned native component is wrapped with ownership set to true, and that
			// wrapper is built before the pending-exception check.
			Component RALTERIX_result = new Component(RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_GetComponent(cptr), true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Determine if this ComponentTreeItem has children in the tree.</summary>
		public bool HasChildren () {
			bool RALTERIX_result = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_HasChildren(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Access the path to get to this component tree item.</summary>
		public ComponentPath GetPath () {
			// The path wrapper owns the returned native object, as the component wrapper in
			// GetComponent does.
			ComponentPath RALTERIX_result = new ComponentPath(RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_GetPath(cptr), true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Allow this ComponentTreeItem to show its sub-components.</summary>
		public virtual void Expand () {
			// When a subclass overrides Expand, native code can call back into that override
			// through Director3.
			if (this.GetType() == typeof(ComponentTreeItem))
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Expand(cptr);
			else
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ExplicitExpand(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Disallow the showing of this ComponentTreeItem's sub-components.</summary>
		public virtual void Collapse () {
			if (this.GetType() == typeof(ComponentTreeItem))
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Collapse(cptr);
			else
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ExplicitCollapse(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Answer true if this ComponentTreeItem is included in the highlight group.</summary>
		public bool IsHighlighted () {
			bool RALTERIX_result = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_IsHighlighted(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Handle highlight events that this ComponentTreeItem receives.</summary>
		public virtual void OnHighlight (HighlightOptionsKit in_options) {
			// The options cross to native code by raw pointer; Director5 sends highlight events
			// from native code back into this virtual method.
			if (this.GetType() == typeof(ComponentTreeItem))
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_OnHighlight(cptr, Object.getCPtr(in_options, false));
			else
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ExplicitOnHighlight(cptr, Object.getCPtr(in_options, false));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Handle unhighlight events that this ComponentTreeItem receives.</summary>
		public virtual void OnUnhighlight (HighlightOptionsKit in_options) {
			if (this.GetType() == typeof(ComponentTreeItem))
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_OnUnhighlight(cptr, Object.getCPtr(in_options, false));
			else
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ExplicitOnUnhighlight(cptr, Object.getCPtr(in_options, false));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Add this ComponentTreeItem to the highlight group using the specified indexed highlight options.</summary>
		public void Highlight (UInt64 in_highlight_options_index) {
			// Three overloads pick the highlight options: by index, by the native default, or by
			// passing an options kit.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Highlight_0_0(cptr, in_highlight_options_index);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Add this ComponentTreeItem to the highlight group using the default indexed highlight options.</summary>
		public void Highlight () {
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Highlight_0_1(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Add this ComponentTreeItem to the highlight group using the specified highlight options.</summary>
		public void Highlight (HighlightOptionsKit in_highlight_options) {
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Highlight_1(cptr, Object.getCPtr(in_highlight_options, false));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Remove this ComponentTreeItem from the highlight group using the indexed highlight options.</summary>
		public void Unhighlight (UInt64 in_highlight_options_index) {
			// Unhighlight mirrors the three Highlight overloads, so an item highlighted with one
			// set of options is removed using the same kind of argument.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Unhighlight_0_0(cptr, in_highlight_options_index);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Remove this ComponentTreeItem from the highlight group using the default indexed highlight options.</summary>
		public void Unhighlight () {
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Unhighlight_0_1(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Remove this ComponentTreeItem from the highlight group using the specified highlight options.</summary>
		public void Unhighlight (HighlightOptionsKit in_highlight_options) {
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Unhighlight_1(cptr, Object.getCPtr(in_highlight_options, false));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Determine whether this ComponentTreeItem is shown or hidden.</summary>
		public bool IsHidden () {
			bool RALTERIX_result = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_IsHidden(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Handle hide events that this ComponentTreeItem receives.</summary>
		public virtual void OnHide () {
			// OnHide and OnShow are event hooks that Director7 and Director8 route back into; Hide
			// and Show are the commands that change visibility.
			if (this.GetType() == typeof(ComponentTreeItem))
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_OnHide(cptr);
			else
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ExplicitOnHide(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Handle show events that this ComponentTreeItem receives.</summary>
		public virtual void OnShow () {
			if (this.GetType() == typeof(ComponentTreeItem))
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_OnShow(cptr);
			else
				RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ExplicitOnShow(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Hide this ComponentTreeItem from view.</summary>
		public void Hide () {
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Hide(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Show this ComponentTreeItem in the view.</summary>
		public void Show () {
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Show(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Isolate this ComponentTreeItem in the view.</summary>
		public void Isolate () {
			// Isolate, ResetVisibility and ReExpand forward directly to native code and, unlike
			// the event hooks, are not virtual.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_Isolate(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Reset visibility of this ComponentTreeItem to show.</summary>
		public void ResetVisibility () {
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ResetVisibility(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

		/// <summary>Determine whether this ComponentTreeItem is currently expanded.</summary>
		public bool IsExpanded () {
			bool RALTERIX_result = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_IsExpanded(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return RALTERIX_result;
		}

		/// <summary>Force this ComponentTreeItem to re-expand and update visibility state.</summary>
		public void ReExpand () {
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_ReExpand(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

        /// <summary>
        /// Set of local delegates to wrap C# polymorphic methods so that the native code
        /// can call back into the same C# ComponentTreeItem instance.
        /// </summary>
        private ComponentTreeItemDelegate_0 ralterixDelegate0;
        /// <summary>
        /// Storing the delegates in instance fields keeps them reachable for as long as the object
        /// lives, which is required while native code holds function pointers made from them.
        /// </summary>
        private ComponentTreeItemDelegate_1 ralterixDelegate1;
        private ComponentTreeItemDelegate_2 ralterixDelegate2;
        private ComponentTreeItemDelegate_3 ralterixDelegate3;
        private ComponentTreeItemDelegate_4 ralterixDelegate4;
        private ComponentTreeItemDelegate_5 ralterixDelegate5;
        private ComponentTreeItemDelegate_6 ralterixDelegate6;
        private ComponentTreeItemDelegate_7 ralterixDelegate7;
        private ComponentTreeItemDelegate_8 ralterixDelegate8;
        private ComponentTreeItemDelegate_9 ralterixDelegate9;
        private ComponentTreeItemDelegate_10 ralterixDelegate10;
        private ComponentTreeItemDelegate_11 ralterixDelegate11;

        /// <summary>
        /// Registered with native code, which calls it to drop a deleted item's cache entry.
        /// </summary>
        private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);
        // No delegate handlers for protected and private methods.

        private void DirectorConnect() {
            // Callbacks are created only inside this branch; for any other object, every delegate
            // stays null.
            if (this.IsUserDerived())
			{
				// Each check enables one director only when the subclass declares its own matching
				// method; slots for methods that are not overridden stay null.
				if (this.DerivedClassHasMethod("ObjectType", ComponentTreeItem.methodTypes0))
					this.ralterixDelegate0 = new ComponentTreeItemDelegate_0(ComponentTreeItem.Director0);
				if (this.DerivedClassHasMethod("Assign", ComponentTreeItem.methodTypes1))
					this.ralterixDelegate1 = new ComponentTreeItemDelegate_1(ComponentTreeItem.Director1);
				if (this.DerivedClassHasMethod("AddChild", ComponentTreeItem.methodTypes2))
					this.ralterixDelegate2 = new ComponentTreeItemDelegate_2(ComponentTreeItem.Director2);
				if (this.DerivedClassHasMethod("Expand", ComponentTreeItem.methodTypes3))
					this.ralterixDelegate3 = new ComponentTreeItemDelegate_3(ComponentTreeItem.Director3);
				if (this.DerivedClassHasMethod("Collapse", ComponentTreeItem.methodTypes4))
					this.ralterixDelegate4 = new ComponentTreeItemDelegate_4(ComponentTreeItem.Director4);
				if (this.DerivedClassHasMethod("OnHighlight", ComponentTreeItem.methodTypes5))
					this.ralterixDelegate5 = new ComponentTreeItemDelegate_5(ComponentTreeItem.Director5);
				if (this.DerivedClassHasMethod("OnUnhighlight", ComponentTreeItem.methodTypes6))
					this.ralterixDelegate6 = new ComponentTreeItemDelegate_6(ComponentTreeItem.Director6);
				if (this.DerivedClassHasMethod("OnHide", ComponentTreeItem.methodTypes7))
					this.ralterixDelegate7 = new ComponentTreeItemDelegate_7(ComponentTreeItem.Director7);
				if (this.DerivedClassHasMethod("OnShow", ComponentTreeItem.methodTypes8))
					this.ralterixDelegate8 = new ComponentTreeItemDelegate_8(ComponentTreeItem.Director8);
				if (this.DerivedClassHasMethod("Type", ComponentTreeItem.methodTypes9))
					this.ralterixDelegate9 = new ComponentTreeItemDelegate_9(ComponentTreeItem.Director9);
				if (this.DerivedClassHasMethod("Empty", ComponentTreeItem.methodTypes10))
					this.ralterixDelegate10 = new ComponentTreeItemDelegate_10(ComponentTreeItem.Director10);
				if (this.DerivedClassHasMethod("Reset", ComponentTreeItem.methodTypes11))
					this.ralterixDelegate11 = new ComponentTreeItemDelegate_11(ComponentTreeItem.Director11);
                // Registers the static cache-removal callback; the static field keeps that
                // delegate alive for the life of the process.
                RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_RegisterCacheCallback(removeCacheItemDelegate);
			}
			// Runs for every constructed item and passes all twelve slots in the order of
			// Director0 to Director11, with nulls where no override was found.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_RegisterCallbacks(cptr, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3, ralterixDelegate4, ralterixDelegate5, ralterixDelegate6, ralterixDelegate7, ralterixDelegate8, ralterixDelegate9, ralterixDelegate10, ralterixDelegate11);
		}

		/// <summary>
		/// Returns true for any runtime type derived from ComponentTreeItem.
		/// </summary>
		protected virtual bool IsUserDerived() {
			return this.GetType().IsSubclassOf(typeof(ComponentTreeItem));
		}

		protected virtual bool DerivedClassHasMethod(string methodName,
				System.Type[] methodTypes) {
			MethodInfo mi = this.GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
				methodTypes, null);
			// DeclaringType is the class that declares the most derived matching method, and a
			// type is not a subclass of itself, so a method inherited unchanged gives false.
			// AddChild is abstract, so any concrete type declares it and its check passes.
			return mi.DeclaringType.IsSubclassOf(typeof(ComponentTreeItem));
		}

        /// <summary>
        /// Each array lists parameter types for one reflection lookup, and index N pairs with
        /// delegate N and DirectorN; an empty array selects the parameterless overload.
        /// </summary>
        private static System.Type[] methodTypes0 = new System.Type[0 ];
        private static System.Type[] methodTypes1 = new System.Type[1 ] {typeof(ComponentTreeItem)};
        /// <summary>
        /// These parameter types match the abstract AddChild(Component, ItemType) signature.
        /// </summary>
        private static System.Type[] methodTypes2 = new System.Type[2 ] {typeof(Component), typeof(ComponentTree.ItemType)};
        private static System.Type[] methodTypes3 = new System.Type[0 ];
        private static System.Type[] methodTypes4 = new System.Type[0 ];
        private static System.Type[] methodTypes5 = new System.Type[1 ] {typeof(HighlightOptionsKit)};
        private static System.Type[] methodTypes6 = new System.Type[1 ] {typeof(HighlightOptionsKit)};
        private static System.Type[] methodTypes7 = new System.Type[0 ];
        private static System.Type[] methodTypes8 = new System.Type[0 ];
        private static System.Type[] methodTypes9 = new System.Type[0 ];
        private static System.Type[] methodTypes10 = new System.Type[0 ];
        private static System.Type[] methodTypes11 = new System.Type[0 ];

        /// <summary>
        /// Native code calls this static entry with the item's raw pointer. The managed wrapper is
        /// recovered from the cache, and the call is forwarded to its virtual method; the other
        /// directors follow the same pattern.
        /// </summary>
        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_0))]
        private static Type        Director0             (IntPtr cPtr)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					return obj.ObjectType();
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_1))]
        private static void        Director1             (IntPtr cPtr, IntPtr in_that)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					// The source item is wrapped without ownership, reusing a cached wrapper if
					// one exists, so this callback never deletes the native source.
					obj.Assign(ComponentTreeItem.NewCachedObject(in_that, false));
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_2))]
        private static void        Director2             (IntPtr cPtr, IntPtr out_ret, IntPtr in_component, ComponentTree.ItemType in_type)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					// The component is wrapped without ownership, because native code still holds
					// it.
					ComponentTreeItem RALTERIX_result = obj.AddChild(new Component(in_component, false), in_type);
					// A null result leaves out_ret untouched.
					if (RALTERIX_result != null) {
						// Copies the child's shared pointer into the slot native code supplied in
						// out_ret.
						RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_rentalPtrToSharedPtr(out_ret, getSPtr(RALTERIX_result).Handle);
						// A strong cache entry keeps the child wrapper reachable, so later
						// callbacks that use its pointer can still find it.
						ComponentTreeItem.StoreCachedObject(RALTERIX_result, true);
					}
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_3))]
        private static void        Director3             (IntPtr cPtr)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					obj.Expand();
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_4))]
        private static void        Director4             (IntPtr cPtr)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					obj.Collapse();
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_5))]
        private static void        Director5             (IntPtr cPtr, IntPtr in_options)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					// The options kit wrapper does not own the native options, which remain owned
					// by the caller of the callback.
					obj.OnHighlight(new HighlightOptionsKit(in_options, false));
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_6))]
        private static void        Director6             (IntPtr cPtr, IntPtr in_options)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					obj.OnUnhighlight(new HighlightOptionsKit(in_options, false));
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_7))]
        private static void        Director7             (IntPtr cPtr)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					obj.OnHide();
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_8))]
        private static void        Director8             (IntPtr cPtr)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					obj.OnShow();
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_9))]
        private static Type        Director9             (IntPtr cPtr)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					return obj.Type();
				}

        /// <summary>
        /// The bool returned by the override is passed straight back to the native caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_10))]
        private static bool        Director10            (IntPtr cPtr)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					return obj.Empty();
				}

        [MonoPInvokeCallback(typeof(ComponentTreeItemDelegate_11))]
        private static void        Director11            (IntPtr cPtr)
				{
					ComponentTreeItem obj = ComponentTreeItem.FindCachedObject(cPtr);
					obj.Reset();
				}

        /// <summary>
        /// These signatures define what native code passes; in each one the first argument is the
        /// raw item pointer used for the cache lookup.
        /// </summary>
        public delegate Type ComponentTreeItemDelegate_0(IntPtr cPtr);
        public delegate void ComponentTreeItemDelegate_1(IntPtr cPtr, IntPtr in_that);
        /// <summary>
        /// out_ret is a native shared-pointer slot that Director2 fills only when AddChild returns
        /// a child.
        /// </summary>
        public delegate void ComponentTreeItemDelegate_2(IntPtr cPtr, IntPtr out_ret, IntPtr in_component, ComponentTree.ItemType in_type);
        public delegate void ComponentTreeItemDelegate_3(IntPtr cPtr);
        public delegate void ComponentTreeItemDelegate_4(IntPtr cPtr);
        public delegate void ComponentTreeItemDelegate_5(IntPtr cPtr, IntPtr in_options);
        public delegate void ComponentTreeItemDelegate_6(IntPtr cPtr, IntPtr in_options);
        public delegate void ComponentTreeItemDelegate_7(IntPtr cPtr);
        public delegate void ComponentTreeItemDelegate_8(IntPtr cPtr);
        public delegate Type ComponentTreeItemDelegate_9(IntPtr cPtr);
        public delegate bool ComponentTreeItemDelegate_10(IntPtr cPtr);
        public delegate void ComponentTreeItemDelegate_11(IntPtr cPtr);
        public delegate void DtorDelegate(IntPtr cPtr);
        /// <summary>
        /// Signature of RemoveCachedObject as native code calls it: a single raw item pointer.
        /// </summary>
        public delegate void RemoveCacheItemDelegate(IntPtr cPtr);
        /// <summary>Polymorphic helpers ComponentTreeItem.</summary>
        public abstract ComponentTreeItem AddChild(Component in_component, ComponentTree.ItemType in_type);

        /// <summary>
        /// Concrete item that wraps a native item with no cached managed wrapper, since
        /// ComponentTreeItem itself is abstract.
        /// </summary>
        internal class ComponentTreeItemUnknown :  ComponentTreeItem {
            /// <summary>
            /// Chains to the public default constructor, which creates a new native item;
            /// GetObjectFromSharedPtr uses this path.
            /// </summary>
            internal ComponentTreeItemUnknown() {
            }

            /// <summary>
            /// Wraps an existing native pointer with the given ownership and creates nothing;
            /// NewCachedObject uses this path.
            /// </summary>
            internal ComponentTreeItemUnknown(IntPtr cPtr, bool cMemoryOwn)
            : base (cPtr, cMemoryOwn) {
            }

            ~ComponentTreeItemUnknown() {
                Dispose();
            }

            /// <summary>Releases the resources of ComponentTreeItemUnknown.</summary>
            public override void Dispose() {
                // Repeats the parent's disposal steps. When base.Dispose then runs
                // ComponentTreeItem.Dispose, cptr is already zero, so native deletion happens at
                // most once.
                lock(this) {
                    if (this.cptr.Handle != IntPtr.Zero) {
                        if (this.cMemOwn) {
                            this.cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            /// <summary>Unimplemented, pure virtual method.</summary>
            public override ComponentTreeItem AddChild(Component in_component, ComponentTree.ItemType in_type) {
                // Returning null means Director2 publishes no child for these wrappers.
                return null;
            }


        } // end class ComponentTreeItemUnknown
	} // end class ComponentTreeItem

} // end namespace RALTERIX
