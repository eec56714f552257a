using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
#pragma warning disable 1591
	/*! \addtogroup Operators_Group
	 *  @{
	 */
	/*! \class RALTERIX::OperatorControl
		\brief A special Operator that exists in every View. It is not created and not directly deletable, but you can use it to add and remove other Operators from the View.
	 */
	public class OperatorControl : SprocketControl
	{
		/// <summary>
		/// Wraps an existing native handle. cMemoryOwn decides whether this wrapper deletes the
		/// native object when it is disposed.
		/// </summary>
		internal OperatorControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// Called only while this wrapper owns the native object. Dispose clears the ownership flag
		/// before calling it.
		/// </summary>
		protected internal override void deleteCptr()
		{
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_delete(cptr);
		}

		/// <summary>
		/// Finalizer path. It releases the native object if Dispose was never called explicitly.
		/// </summary>
		~OperatorControl()
		{
			Dispose();
		}

		/// <summary>
		/// Runs under a lock on this instance. Ownership is cleared before the delete and the
		/// handle is zeroed afterwards, so a second Dispose, or the finalizer after an explicit
		/// Dispose, finds nothing left to delete.
		/// </summary>
		public override void Dispose()
		{
			lock(this)
			{
				if (cptr.Handle != System.IntPtr.Zero)
				{
					if (cMemOwn)
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

	      //! Construct an OperatorControl using a View.
			/*! \param in_view
			A reference to the View to be used. */
		public OperatorControl (View in_view)  : this(System.IntPtr.Zero, false)
		{
			// A null view leaves a wrapper with a zero handle that owns nothing, and no exception
			// is raised.
			if (in_view == null)
				return;
			System.IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_OperatorControl_0(View.getCPtr(in_view));
			// The new handle is bound as owned before the error check, so the native object still
			// belongs to this wrapper if the check below throws.
			rebind(ptr, true);
			// Native errors do not cross the interop boundary as exceptions. They are recorded as
			// pending and rethrown here, and every native call in this file is followed by the
			// same check.
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

			//! Construct an OperatorControl using an OperatorControl.
			/*! \param in_that
			A reference to the OperatorControl to be used. */
		public OperatorControl (OperatorControl in_that)  : this(System.IntPtr.Zero, false)
		{
			// A null source gives an empty, unowned wrapper rather than an exception.
			if (in_that == null)
				return;
			System.IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_OperatorControl_1(OperatorControl.getCPtr(in_that));
			// The returned handle is always owned by this wrapper, whether or not in_that owns its
			// own.
			rebind(ptr, true);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
		}

			//! Returns the type of this object as an RALTERIX::Type enumeration, useful for quickly determining the type of a pointer to a base class.
		public override Type ObjectType ()
		{
			Type returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_ObjectType(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return returnValue;
		}

			//! How many controllers are in the entire collection.
		public ulong GetCount ()
		{
			ulong returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_GetCount_0(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return returnValue;
		}

			//! How many Operators are at a specific Priority.
			/*! \param in_priority
			The Priority to be checked. */
		public ulong GetCount (Operator.Priority in_priority)
		{
			ulong returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_GetCount_1(cptr, in_priority);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return returnValue;
		}

			//! Adds a Operator to a specific Priority.
			/*! \param in_operator
			The Operator to add.
			\param in_priority
			The Priority to add to. */
		public OperatorControl Push (Operator in_operator, Operator.Priority in_priority)
		{
            // The operator is cached before the native push. If the push fails, the entry is
            // removed again, so a failed Push leaves no cache entry behind.
            Operator.StoreCachedObject(in_operator, true);
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Push_0(cptr, Operator.getSPtr(in_operator), in_priority);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
                Operator.RemoveCachedObject(in_operator);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			// Returns this so that calls can be chained.
			return this;
		}

			//! Adds a Operator.
			/*! \param in_operator
			The Operator to add. */
		public OperatorControl Push (Operator in_operator)
		{
            Operator.StoreCachedObject(in_operator, true);
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Push_1(cptr, Operator.getSPtr(in_operator));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
                Operator.RemoveCachedObject(in_operator);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return this;
		}

			//! Deletes one or more Operators at the specified Priority.
			/*! \param in_priority
			They Priority of the event(s) to remove. */
		public bool Pop (Operator.Priority in_priority)
		{
			bool returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Pop_0_0(cptr, in_priority);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return returnValue;
		}

			//! Deletes one or more Operators.
		public bool Pop ()
		{
			bool returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Pop_0_1(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return returnValue;
		}

			//! Deletes one or more Operators at the highest priority and returns the Operator which was deleted.
			/*! \param out_operator
			Receiving reference for deleted Operator. */
		public bool Pop (out Operator out_operator)
		{
			bool returnValue;
			// The native call writes into a holder created here. Every exit path below deletes it,
			// including the error path.
			System.IntPtr out_operator_cptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_emptySharedPtr();
			returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Pop_1(cptr, out_operator_cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
            // When nothing was popped, out_operator is a new empty Operator, never null, and the
            // result is false.
            if (!returnValue)
            {
                out_operator = new Operator();
                RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
                return returnValue;
            }
            // The managed Operator must be obtained before the holder is deleted on the next line.
            out_operator = Operator.GetObjectFromSharedPtr(out_operator_cptr);
            RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
            return returnValue;
		}

			//! Deletes one or more Operators at the specified Priority, and returns the Operator which was deleted.
			/*! \param out_operator
			Receiving reference for deleted Operator.
			\param in_priority
			The Priority of the event(s) to remove. */
		public bool Pop (Operator.Priority in_priority, out Operator out_operator)
		{
			bool returnValue;
			System.IntPtr out_operator_cptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_emptySharedPtr();
			returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Pop_2(cptr, in_priority, out_operator_cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
            // Same convention as the overload above: false yields an empty Operator, not null.
            if (!returnValue)
			{
                out_operator = new Operator();
                RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
                return returnValue;
			}
            out_operator = Operator.GetObjectFromSharedPtr(out_operator_cptr);
            RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
			return returnValue;
		}

			//! Adds a new Operator to the OperatorControl and deletes all others at that Priority.
			/*! \param in_operator
			The new Operator that will be set.
			\param in_priority
			The Priority to be overridden at. */
		public OperatorControl Set (Operator in_operator, Operator.Priority in_priority)
		{
            // Same caching rule as Push: the cache entry is kept on success and removed on
            // failure.
            Operator.StoreCachedObject(in_operator, true);
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Set_0_0(cptr, Operator.getSPtr(in_operator), in_priority);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
                Operator.RemoveCachedObject(in_operator);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return this;
		}

			//! Adds a new Operator to the OperatorControl and deletes all other Operators, using highest Priority.
			/*! \param in_operator
			The new Operator to set. */
		public OperatorControl Set (Operator in_operator)
		{
            Operator.StoreCachedObject(in_operator, true);
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Set_0_1(cptr, Operator.getSPtr(in_operator));
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
                Operator.RemoveCachedObject(in_operator);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return this;
		}

			//! Adds new Operators to the OperatorControl and deletes all others at that Priority.
			/*! \param in_operators
			The new array of Operators that will be set.
			\param in_priority
			The Priority to be overridden at. */
		public OperatorControl Set (Operator[] in_operators, Operator.Priority in_priority)
		{
            // in_operators must not be null, because its Length is read below. Every entry is
            // cached before the native call.
            Operator.StoreCachedObjects(in_operators, true);
            System.IntPtr[] in_operators_cptr;
            // This temporary native pointer array is released on both the success path and the
            // error path.
            OperatorPtrArray.ToCptrArray(in_operators, out in_operators_cptr);
            RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Set_1_0(cptr, in_operators_cptr, in_operators.Length, in_priority);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
                OperatorPtrArray.DeleteCptrsInArray(in_operators_cptr);
                // Cache entries are removed only on failure. On success they are kept.
                Operator.RemoveCachedObjects(in_operators);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
            OperatorPtrArray.DeleteCptrsInArray(in_operators_cptr);
			return this;
		}

			//! Adds new Operators to the OperatorControl and deletes all other Operators, using highest Priority.
			/*! \param in_operators
			The new array of Operators to set. */
		public OperatorControl Set (Operator[] in_operators)
		{
            Operator.StoreCachedObjects(in_operators, true);
            System.IntPtr[] in_operators_cptr;
            OperatorPtrArray.ToCptrArray(in_operators, out in_operators_cptr);
            RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Set_1_1(cptr, in_operators_cptr, in_operators.Length);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
                OperatorPtrArray.DeleteCptrsInArray(in_operators_cptr);
                Operator.RemoveCachedObjects(in_operators);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
            OperatorPtrArray.DeleteCptrsInArray(in_operators_cptr);
			return this;
		}

			//! Deletes the top Operator at the specified Priority.
			/*! \param in_priority
			The desired Priority. */
		public OperatorControl UnsetTop (Operator.Priority in_priority)
		{
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_UnsetTop_0(cptr, in_priority);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return this;
		}

			//! Deletes the top Operator at the highest Priority.
		public OperatorControl UnsetTop ()
		{
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_UnsetTop_1(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return this;
		}

			//! Deletes all Operators at the specified Priority.
			/*! \param in_priority
			The desired Priority. */
		public OperatorControl UnsetEverything (Operator.Priority in_priority)
		{
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_UnsetEverything_0(cptr, in_priority);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return this;
		}

			//! Deletes all Operators at all Priorities.
		public OperatorControl UnsetEverything ()
		{
			RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_UnsetEverything_1(cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			return this;
		}

			//! Returns the Operator at the top of the highest Priority.
			/*! \param out_operator
			Reference to the top Operator, which can be empty if none exist. */
		public bool ShowTop (out Operator out_operator)
		{
			bool returnValue;
			// The holder is created here and deleted on every exit path below.
			System.IntPtr out_operator_cptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_emptySharedPtr();
			returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_ShowTop_0(cptr, out_operator_cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			// With no operator present, the result is false and out_operator is a new empty
			// Operator.
			if (!returnValue)
			{
                out_operator = new Operator();
                RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
                return returnValue;
			}
            out_operator = Operator.GetObjectFromSharedPtr(out_operator_cptr);
            RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
			return returnValue;
		}

			//! Returns the Operator at the top of the specified Priority.
			/*! \param out_operator
			Reference to the top Operator, which can be empty if none exist. 
			\param in_priority
			The desired Priority. */
		public bool ShowTop (Operator.Priority in_priority, out Operator out_operator)
		{
			bool returnValue;
			System.IntPtr out_operator_cptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_emptySharedPtr();
			returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_ShowTop_1(cptr, in_priority, out_operator_cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
			// Same empty-Operator convention as the highest-priority overload.
			if (!returnValue)
			{
                out_operator = new Operator();
                RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
                return returnValue;
			}
            out_operator = Operator.GetObjectFromSharedPtr(out_operator_cptr);
            RALTERIX_pinvoke_sprk.RALTERIX_Operator_deleteSharedPtr(out_operator_cptr);
			return returnValue;
		}

            //! Returns all Operators, return value will be false if Control is empty.
			/*! \param out_operators
			Reference to array of Operators from highest to lowest Priority. */
		public bool Show (out Operator[] out_operators)
		{
            // Assigned first so that a false return yields an empty array, never null.
            out_operators = new Operator[0];
			bool returnValue;
            System.IntPtr out_operators_cptr;
            returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Show_0(cptr, out out_operators_cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
            if (!returnValue)
                return returnValue;
            // The native array is wrapped as owned, copied into out_operators, and disposed, so it
            // is released before returning.
            OperatorPtrArray out_array = new OperatorPtrArray(out_operators_cptr, true);
            out_array.ShowArray(out out_operators);
            out_array.Dispose();
			return returnValue;
		}

			//! Returns all Operators at a specific Priority, returns false if no Operators were found at that Priority.
			/*! \param in_priority
			The desired Priority.
			\param out_operators
			Reference to array of Operators. */
		public bool Show (Operator.Priority in_priority, out Operator[] out_operators)
		{
            // Assigned first so that finding nothing at this priority yields an empty array rather
            // than null.
            out_operators = new Operator[0];
			bool returnValue;
            System.IntPtr out_operators_cptr;
            returnValue = RALTERIX_pinvoke_sprk.RALTERIX_OperatorControl_Show_1(cptr, in_priority, out out_operators_cptr);
			if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending)
			{
				throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
			}
            if (!returnValue)
                return returnValue;
            OperatorPtrArray out_array = new OperatorPtrArray(out_operators_cptr, true);
            out_array.ShowArray(out out_operators);
            out_array.Dispose();
			return returnValue;
		}
	}
    /*! @} */ //end of group
#pragma warning restore 1591
}
