/*
 * Wraps a native component-path object and forwards almost every call to a matching entry point in
 * RALTERIX_pinvoke_sprk, passing the held handle cptr and the handles of argument objects from
 * Object.getCPtr. After each native call the method checks RALTERIXPendingException.Pending and
 * throws the stored exception, so native failures surface as managed exceptions once the call
 * returns. Component and path arrays are flattened to IntPtr arrays with ToCptrArray before a
 * call, and native output arrays are wrapped in an owning array wrapper, read with ShowArray and
 * then disposed. The cMemOwn flag decides whether Dispose deletes the native object, and the
 * finalizer runs the same Dispose path.
 */
using System ; 
using System.Runtime.InteropServices; 

namespace RALTERIX 
{ 
	public class ComponentPath : Sprocket 
	{ 
		/// <summary>
		/// Complete is zero, so under [Flags] it means "Unique not set" rather than a bit of its
		/// own; HasFlag(PathType.Complete) is true for every value, and only an equality test tells
		/// the two apart.
		/// </summary>
		[Flags]
		public enum PathType : uint

		{
			Complete = 0x00000000,
			Unique = 0x00000001,
		}

		// To be used by derived classes only 
		internal ComponentPath(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } 
		/// <summary>
		/// Frees the native object through its delete entry point; Dispose calls it only while
		/// cMemOwn is true, so a wrapper built with ownership false never deletes what it points
		/// at.
		/// </summary>
		protected internal override void deleteCptr() { RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_delete(cptr); } 
		/// <summary>
		/// Lets an owning wrapper that was never disposed still release its native object when the
		/// garbage collector finalizes it.
		/// </summary>
		~ComponentPath() { Dispose(); } 

		public override void Dispose() 
		{ 
			// Locking serializes an explicit Dispose with another Dispose call, so two callers
			// cannot both see cMemOwn as true and delete the native object twice.
			lock (this) 
			{ 
				if (cptr.Handle != IntPtr.Zero) 
				{ 
					if (cMemOwn) 
					{ 
						// Ownership is cleared before the delete, so any later Dispose on this
						// instance skips the delete even if this one is interrupted.
						cMemOwn = false; 
						deleteCptr(); 
					} 
					// The handle is zeroed whether or not this wrapper owned it, so later calls
					// pass a zero handle rather than a pointer to an object someone else may have
					// freed.
					cptr = new HandleRef(null, IntPtr.Zero ) ; 
				} 

				// After an explicit Dispose the finalizer has nothing left to do, so it is
				// suppressed and does not run Dispose a second time.
				GC.SuppressFinalize(this); 
				// The base class runs its own disposal last, after this class has released or
				// dropped its handle.
				base.Dispose(); 
			} 
		} 


		// Constructors 
		public ComponentPath(  ) : this(IntPtr.Zero, false) 
		{ 
			// The chained constructor leaves the wrapper unbound; rebind then attaches the new
			// native object with ownership true. Rebinding happens before the pending check, so a
			// failed creation still leaves the wrapper holding whatever handle came back.
			IntPtr __result =  RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_ComponentPath_0() ;  
			rebind( __result, true ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 

		public ComponentPath( Component[] in_components ) : this(IntPtr.Zero, false) 
		{ 
			IntPtr[] tmp_cPtr_in_components ;
			// The managed components are turned into an IntPtr array, and its length comes from
			// the input array, so the native side receives a pointer list and a count together.
			ComponentArray.ToCptrArray( in_components, out tmp_cPtr_in_components ) ; 
			IntPtr __result =  RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_ComponentPath_1(tmp_cPtr_in_components, in_components.Length ) ;  
			rebind( __result, true ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 

		public ComponentPath( ComponentPath in_that ) : this(IntPtr.Zero, false) 
		{ 
			// A null source returns early, leaving the wrapper on the zero, non-owning handle from
			// the chained constructor instead of throwing.
			if (in_that == null) return ;
			// The native copy constructor builds a separate object from in_that, and this wrapper
			// owns the copy after rebind.
			IntPtr __result =  RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_ComponentPath_2( Object.getCPtr( in_that, false ) ) ;  
			rebind( __result, true ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 

		// Functions and properties 
		// Inherited implementations 
		public override Type ObjectType(  )  
		{ 
		var __result =RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_ObjectType(cptr ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public override bool Empty(  )  
		{ 
		var __result =RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Empty(cptr ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		/// <summary>
		/// Appends one component in place and returns this, so calls can be chained, as in
		/// path.Append(a).Append(b).
		/// </summary>
		public ComponentPath   Append( Component in_component ) 
		{ 
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Append_0( cptr, Object.getCPtr( in_component, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return this;
		} 
		public ComponentPath   Append( ComponentPath in_path ) 
		{ 
			// Appends another path's components to this one in place; in_path is only read through
			// its handle.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Append_1( cptr, Object.getCPtr( in_path, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return this;
		} 
		public ComponentPath   Append( Component[] in_components ) 
		{ 
			IntPtr[] tmp_cPtr_in_components ;
			// The array overload flattens the components first, then appends them all in one
			// native call.
			ComponentArray.ToCptrArray( in_components, out tmp_cPtr_in_components ) ; 
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Append_2( cptr, tmp_cPtr_in_components, in_components.Length) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return this;
		} 
		/// <summary>
		/// Assigns in_that's contents into this existing native object; unlike Append it returns
		/// nothing, and the handle and its ownership are unchanged.
		/// </summary>
		public void   Set( ComponentPath in_that ) 
		{ 
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Set( cptr, Object.getCPtr( in_that, false )) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public override bool Equals( object obj ) 
		{ 
			// Null and objects that are not ComponentPath return false before any native call is
			// made.
			if (obj == null) return false;
			ComponentPath lobj = obj as ComponentPath ; 
				// The cast to object makes this a reference check; using the overloaded == here
				// would call back into this class's operator.
				if ((object)lobj == null) return false;
			// Overload resolution picks the typed Equals, so the native side decides equality.
			return Equals(lobj);
		} 
		public static bool operator==( ComponentPath a, ComponentPath b ) 
		{ 
			// The same reference, including both sides null, counts as equal without a native
			// call.
			if ((object)a == (object)b) return true;  
			// Exactly one null side is unequal, so a.Equals is never called on a null receiver.
			if ((object)a == null || (object)b == null) return false;  
			return a.Equals( b ) ; 
		} 
		public static bool operator!=( ComponentPath a, ComponentPath b ) 
		{ 
			return !(a == b) ; 
		} 
		public override int GetHashCode( ) 
		{ 
			// The hash starts from GetInstanceID and is then scrambled with shifts, xors and one
			// multiply. For an ID hash of 0: 0^61 gives 61, 61+(61<<3)=549,
			// 549^(549>>4)=549^34=519; the multiply then wraps around in the default unchecked
			// context.
			var key = GetInstanceID().GetHashCode() ; 
			// On int, >> is an arithmetic shift, so a negative key carries its sign bit into the
			// mixed value.
			key = ( key ^ 61 ) ^ ( key >> 16 ) ; 
			key = key + ( key << 3 ) ; 
			key = key ^ ( key >> 4 ) ; 
			key = key * 668265261 ; 
			key = key ^ ( key >> 15 ) ; 
			return key ; 
		} 
		// implemented methods 
		public bool  Equals( ComponentPath in_that ) 
		{ 
		// The comparison happens on the native side from the two handles; the managed reference is
		// not compared here.
		var __result =RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Equals( cptr, Object.getCPtr( in_that, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public ComponentPath   SetComponents( Component[] in_components ) 
		{ 
			IntPtr[] tmp_cPtr_in_components ;
			// Replaces the components with the given array and returns this for chaining.
			ComponentArray.ToCptrArray( in_components, out tmp_cPtr_in_components ) ; 
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_SetComponents( cptr, tmp_cPtr_in_components, in_components.Length) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return this;
		} 
		public Component[]   GetComponents(  ) 
		{ 
			IntPtr tmp_cPtr_out_components ;
			// The native call writes a pointer to a native component array into the out parameter.
			// The pending check comes first, so the pointer is not wrapped after a native failure.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_GetComponents( cptr, out tmp_cPtr_out_components) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			Component[] out_components;
// The wrapper is created with ownership true; ShowArray fills the managed result from it, and
// Dispose then releases the native array.
var array_wrapper = new ComponentArray(tmp_cPtr_out_components , true ) ; 
			array_wrapper.ShowArray(out out_components ) ;
			array_wrapper.Dispose(); 
			return out_components;
		} 
		public KeyPath[]   GetKeyPaths(  ) 
		{ 
			IntPtr tmp_cPtr_out_key_paths ;
			// Same output pattern as GetComponents, using a KeyPathArray wrapper for the native
			// key-path list.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_GetKeyPaths_0( cptr, out tmp_cPtr_out_key_paths) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			KeyPath[] out_key_paths;
var array_wrapper = new KeyPathArray(tmp_cPtr_out_key_paths , true ) ; 
			array_wrapper.ShowArray(out out_key_paths ) ;
			array_wrapper.Dispose(); 
			return out_key_paths;
		} 
		public KeyPath[]   GetKeyPaths(Canvas in_canvas , ulong in_layer ) 
		{ 
			IntPtr tmp_cPtr_out_key_paths ;
			// Restricts the key paths to the given canvas and layer; the layer is a ulong passed
			// through unchanged.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_GetKeyPaths_1_0( cptr, out tmp_cPtr_out_key_paths , Object.getCPtr( in_canvas, false ), in_layer ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			KeyPath[] out_key_paths;
var array_wrapper = new KeyPathArray(tmp_cPtr_out_key_paths , true ) ; 
			array_wrapper.ShowArray(out out_key_paths ) ;
			array_wrapper.Dispose(); 
			return out_key_paths;
		} 
		public KeyPath[]   GetKeyPaths(Canvas in_canvas ) 
		{ 
			IntPtr tmp_cPtr_out_key_paths ;
			// This overload has no layer argument and calls a separate native entry point, so the
			// layer choice is made natively rather than by a managed default.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_GetKeyPaths_1_1( cptr, out tmp_cPtr_out_key_paths ,Object.getCPtr(in_canvas , false)) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			KeyPath[] out_key_paths;
var array_wrapper = new KeyPathArray(tmp_cPtr_out_key_paths , true ) ; 
			array_wrapper.ShowArray(out out_key_paths ) ;
			array_wrapper.Dispose(); 
			return out_key_paths;
		} 
		public void   Highlight(Canvas in_canvas , HighlightOptionsKit in_options , bool in_remove_existing ) 
		{ 
			// in_remove_existing is forwarded as given; the options kit and canvas go across as
			// handles.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Highlight_0_0( cptr, Object.getCPtr( in_canvas, false )
									, Object.getCPtr( in_options, false ) ,in_remove_existing) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Highlight(Canvas in_canvas , HighlightOptionsKit in_options ) 
		{ 
			// Without in_remove_existing a different entry point is called, and the native side
			// decides whether existing highlights stay.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Highlight_0_1( cptr,Object.getCPtr(in_canvas, false),Object.getCPtr( in_options, false)) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Highlight(Canvas in_canvas ,  ulong in_layer  ,HighlightOptionsKit in_options , bool in_remove_existing ) 
		{ 
			// Layer-scoped variant: the layer is passed between the canvas and the options.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Highlight_1_0( cptr, Object.getCPtr( in_canvas, false )
									,in_layer 
									, Object.getCPtr( in_options, false ) ,in_remove_existing) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Highlight(Canvas in_canvas , ulong in_layer , HighlightOptionsKit in_options ) 
		{ 
			// Layer-scoped variant with no remove flag; it uses its own entry point, as the
			// canvas-only form does.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Highlight_1_1( cptr,Object.getCPtr(in_canvas, false),in_layer,Object.getCPtr( in_options, false)) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Unhighlight(Canvas in_canvas ,HighlightOptionsKit in_options ) 
		{ 
			// Removes highlighting that matches the given options on the canvas.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Unhighlight_0_0( cptr, Object.getCPtr( in_canvas, false )
									, Object.getCPtr( in_options, false )) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Unhighlight(Canvas in_canvas ) 
		{ 
			// Without options, a separate native entry point handles the unhighlight.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Unhighlight_0_1( cptr,Object.getCPtr(in_canvas, false)) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Unhighlight(Canvas in_canvas ,  ulong in_layer  ,HighlightOptionsKit in_options ) 
		{ 
			// Layer-scoped unhighlight with options.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Unhighlight_1_0( cptr, Object.getCPtr( in_canvas, false )
									,in_layer 
									, Object.getCPtr( in_options, false )) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Unhighlight(Canvas in_canvas ,  ulong in_layer  ) 
		{ 
			// Layer-scoped unhighlight with no options kit.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Unhighlight_1_1( cptr, Object.getCPtr( in_canvas, false )
									,in_layer) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Hide(Canvas in_canvas , ulong in_layer ) 
		{ 
			// Hides this path on one layer of the canvas.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Hide_0( cptr, Object.getCPtr( in_canvas, false ) ,in_layer) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Hide(Canvas in_canvas) 
		{ 
			// Canvas-only form of Hide, using its own entry point with no layer argument.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Hide_1( cptr, Object.getCPtr( in_canvas, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Show(Canvas in_canvas , ulong in_layer ) 
		{ 
			// Shows this path on one layer; it pairs with Hide and IsHidden for the same canvas
			// and layer.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Show_0( cptr, Object.getCPtr( in_canvas, false ) ,in_layer) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Show(Canvas in_canvas) 
		{ 
			// Canvas-only form of Show.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Show_1( cptr, Object.getCPtr( in_canvas, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public bool  IsHidden(Canvas in_canvas , ulong in_layer ) 
		{ 
		// Returns the native hidden state for this path on the given canvas and layer.
		var __result =RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_IsHidden_0( cptr, Object.getCPtr( in_canvas, false ) ,in_layer) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public bool  IsHidden(Canvas in_canvas ) 
		{ 
		// Canvas-only query, using its own entry point with no layer.
		var __result =RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_IsHidden_1( cptr, Object.getCPtr( in_canvas, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public void   Isolate(Canvas in_canvas , ulong in_layer ) 
		{ 
			// Isolates this single path on the given canvas and layer.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Isolate_0_0( cptr, Object.getCPtr( in_canvas, false ) ,in_layer) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Isolate(Canvas in_canvas) 
		{ 
			// Canvas-only form of the single-path Isolate.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Isolate_0_1( cptr, Object.getCPtr( in_canvas, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public static  void   Isolate( ComponentPath[] in_component_paths , Canvas in_canvas , ulong in_layer ) 
		{ 
			IntPtr[] tmp_cPtr_in_component_paths ;
			// The static form acts on many paths at once and passes no instance handle; the paths
			// go across as an IntPtr array plus its length.
			ComponentPathArray.ToCptrArray( in_component_paths, out tmp_cPtr_in_component_paths ) ;  
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Isolate_1_0( tmp_cPtr_in_component_paths, in_component_paths.Length, Object.getCPtr( in_canvas, false ) ,in_layer) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public static  void   Isolate( ComponentPath[] in_component_paths , Canvas in_canvas) 
		{ 
			IntPtr[] tmp_cPtr_in_component_paths ;
			ComponentPathArray.ToCptrArray( in_component_paths, out tmp_cPtr_in_component_paths ) ;  
			// Static multi-path Isolate without a layer argument.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Isolate_1_1( tmp_cPtr_in_component_paths, in_component_paths.Length, Object.getCPtr( in_canvas, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   ResetVisibility(Canvas in_canvas , ulong in_layer ) 
		{ 
			// Resets visibility for this path on one layer.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_ResetVisibility_0_0( cptr, Object.getCPtr( in_canvas, false ) ,in_layer) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   ResetVisibility(Canvas in_canvas) 
		{ 
			// Canvas-only reset for this path.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_ResetVisibility_0_1( cptr, Object.getCPtr( in_canvas, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public static  void   ResetVisibility( ComponentPath[] in_component_paths , Canvas in_canvas , ulong in_layer ) 
		{ 
			IntPtr[] tmp_cPtr_in_component_paths ;
			// Static reset for a batch of paths, sent as a flattened handle array plus its count.
			ComponentPathArray.ToCptrArray( in_component_paths, out tmp_cPtr_in_component_paths ) ;  
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_ResetVisibility_1_0( tmp_cPtr_in_component_paths, in_component_paths.Length, Object.getCPtr( in_canvas, false ) ,in_layer) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public static  void   ResetVisibility( ComponentPath[] in_component_paths , Canvas in_canvas) 
		{ 
			IntPtr[] tmp_cPtr_in_component_paths ;
			ComponentPathArray.ToCptrArray( in_component_paths, out tmp_cPtr_in_component_paths ) ;  
			// Static batch reset with no layer argument.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_ResetVisibility_1_1( tmp_cPtr_in_component_paths, in_component_paths.Length, Object.getCPtr( in_canvas, false )) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public static  void   SetPathMetaVisible( KeyPath path , bool visible ) 
		{ 
			// Static and not tied to any ComponentPath instance; it acts only on the given
			// KeyPath's handle and the visible flag.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_SetPathMetaVisible( Object.getCPtr( path, false ) ,visible) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public ulong   Size(  ) 
		{ 
		// The count comes from the native object each time; it is a ulong, as are the indices for
		// At, Insert and Remove.
		var __result =RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Size(cptr ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public Component   At( ulong in_index ) 
		{ 
		// Each call wraps the returned pointer in a new owning Component, so repeated calls give
		// distinct wrappers. If an exception is pending, that wrapper is dropped unreturned and
		// left to its finalizer.
		var __result =new Component(RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_At( cptr,in_index ), true) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public void   Insert( ulong in_index , Component in_item ) 
		{ 
			// Inserts at a ulong index; checking the index range is left to the native side.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Insert( cptr,in_index , Object.getCPtr( in_item, false ) ) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Remove( Component in_item ) 
		{ 
			// Removes by component handle; matching is done natively.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Remove_0( cptr, Object.getCPtr( in_item, false ) ) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public void   Remove( ulong in_index ) 
		{ 
			// Removes by position. A non-negative integer literal such as Remove(2) converts to
			// ulong and picks this overload rather than the Component one.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Remove_1( cptr,in_index ) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
		} 
		public ComponentPath   Reverse(  ) 
		{ 
		// The reversed result is returned as a new owning ComponentPath built from the native
		// pointer, not as this, unlike the Append and Push methods.
		var __result =new ComponentPath(RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Reverse(cptr ), true) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public Component   Front(  ) 
		{ 
		// Front, Back and the Pop methods each wrap the native result in a new owning Component
		// before the pending check, the same way At does.
		var __result =new Component(RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Front(cptr ), true) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public Component   Back(  ) 
		{ 
		var __result =new Component(RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_Back(cptr ), true) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public Component   PopFront(  ) 
		{ 
		// Takes the first component out of the path and returns it in its own owning wrapper.
		var __result =new Component(RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_PopFront(cptr ), true) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public Component   PopBack(  ) 
		{ 
		// Takes the last component out of the path and returns it in its own owning wrapper.
		var __result =new Component(RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_PopBack(cptr ), true) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return __result;
		} 
		public ComponentPath   PushFront( Component in_component ) 
		{ 
			// Adds the component at the front in place and returns this for chaining.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_PushFront( cptr, Object.getCPtr( in_component, false ) ) ;   
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return this;
		} 
		public ComponentPath   PushBack( Component in_component ) 
		{ 
			// Adds a single component at the end and returns this.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_PushBack_0( cptr, Object.getCPtr( in_component, false ) ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return this;
		} 
		public ComponentPath   PushBack( ComponentPath in_path ) 
		{ 
			// Adds another path's components at the end, reading in_path through its handle.
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_PushBack_1( cptr, Object.getCPtr( in_path, false ) ) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return this;
		} 
		public ComponentPath   PushBack( Component[] in_components ) 
		{ 
			IntPtr[] tmp_cPtr_in_components ;
			// Flattens the array first, then adds all its components at the end in one native call
			// and returns this.
			ComponentArray.ToCptrArray( in_components, out tmp_cPtr_in_components ) ; 
			RALTERIX_pinvoke_sprk.RALTERIX_ComponentPath_PushBack_2( cptr, tmp_cPtr_in_components, in_components.Length) ;  
			if ( RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending ) 
			{ 
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get() ; 
			} 
			return this;
		} 
	} 
} 
