using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;

#pragma warning disable 108

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Helper class to be able to retrieve the lookup on a Renraro Add-In Control for a specific field
	/// </summary>
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public class PF_RenraroAddInControlFieldLookup : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_PF_RenraroAddInControlFieldLookupId;
		public TmpSysQuery tmpSysQuery;
		public Set cachedTables;
		public static XppPrePostDelegate lookupFieldPreHandler;
		public static XppPrePostDelegate lookupFieldPostHandler;
		public static XppPrePostDelegate constructPreHandler;
		public static XppPrePostDelegate constructPostHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> depthStacks;

		/// <summary>
		/// Protected constructor for retrieving instances of the class internally in class
		/// </summary>
		/// <remarks>
		/// The <c>construct</c> or <c>new</c> method must be used to create an instance of this class
		/// </remarks>
		[DebuggerHidden]
		protected PF_RenraroAddInControlFieldLookup()
		{
			__InitFields();
			if (this.__shouldCallNew(typeof(PF_RenraroAddInControlFieldLookup)))
			{
				this.@new();
			}
		}

		[GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static PF_RenraroAddInControlFieldLookup()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("PF_RenraroAddInControlFieldLookup");
				__k_PF_RenraroAddInControlFieldLookupId = PredefinedFunctions.ClassName2Id("PF_RenraroAddInControlFieldLookup");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		private void __InitFields()
		{
            tmpSysQuery = new TmpSysQuery();
		}

		public override int handle()
		{
			return __k_PF_RenraroAddInControlFieldLookupId;
		}

		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type type)
		{
			return (typeof(PF_RenraroAddInControlFieldLookup) == type);
		}

		[GeneratedCodeAttribute("xppc", "7.0.0.0")]
		protected void @new()
		{
			bool inPublisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlFieldLookup.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlFieldLookup::new", 11);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:PF_RenraroAddInControlFieldLookup.new", 116, "Renraro");
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlFieldLookup.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlFieldLookup::new", 11);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:PF_RenraroAddInControlFieldLookup.new", 116, "Renraro");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public virtual void lookupField(
			[In]FormStringControl _control,
			[In]int _tableId,
			[In]TableScope _tableScope,
			[In]bool _allowSystemFields,
			[In, DefaultParameterValue(true)]bool _showFieldLabel,
			[In, DefaultParameterValue(true)]bool _showTableLabel
)
		{
			if (_showFieldLabel)
			{
				_tableScope = TableScope.IncludeBaseTables;
			}
			if (_showTableLabel)
			{
				_allowSystemFields = false;
			}
			if (PF_RenraroAddInControlFieldLookupCoCHelper.lookupFieldList.Count <= 0)
			{
				this.lookupFieldComplete(_control, _tableId, _tableScope, _allowSystemFields, _showFieldLabel, _showTableLabel);
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = this.getDepthStack("lookupField");
				stack.Push(0);
				PF_RenraroAddInControlFieldLookupCoCHelper.lookupFieldCompleteHnd(this, _control, _tableId, _tableScope, _allowSystemFields, _showFieldLabel, _showTableLabel);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					this.removeDepthStack("lookupField");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public void lookupFieldComplete(
			[In]FormStringControl _control,
			[In]int _tableId,
			[In]TableScope _tableScope,
			[In]bool _allowSystemFields,
			[In, DefaultParameterValue(true)]bool _showFieldLabel,
			[In, DefaultParameterValue(true)]bool _showTableLabel
)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool inPublisherScope = false;

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlFieldLookup.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlFieldLookup::lookupField", 77);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:PF_RenraroAddInControlFieldLookup.lookupField", 116, "Renraro");
				if ((lookupFieldPreHandler != null) || (lookupFieldPostHandler != null))
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (lookupFieldPreHandler != null)
					{
						xppPrePostArgs.addArg("_control", _control);
						xppPrePostArgs.addArg("_tableId", _tableId);
						xppPrePostArgs.addArg("_tableScope", _tableScope);
						xppPrePostArgs.addArg("_allowSystemFields", _allowSystemFields);
						lookupFieldPreHandler(xppPrePostArgs);
						_control = (FormStringControl)xppPrePostArgs.getArg("_control");
						_tableId = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_tableId"));
						_tableScope = (TableScope)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_tableScope"));
						_allowSystemFields = CastHelper.ToBoolean(xppPrePostArgs.getArg("_allowSystemFields"));
					}
				}
				SysDictTable sysDictTable = null;
				SysDictField sysDictField = null;
				int i = 0;
				int priority = 0;
				int num = 0;
				SysTableLookup sysTableLookup = null;
				Query query = null;
				QueryBuildDataSource queryBuildDataSource = null;

				if (_tableId != 0)
				{
					if (!TrueFalseHelper.TrueFalse(cachedTables))
					{
						cachedTables = new Set(Types.Integer);
					}
					if (!cachedTables.In(_tableId))
					{
						this.tmpSysQuery.SetNullCursor();
						sysDictTable = (SysDictTable)new SysDictTable(_tableId).VerifyKernelClass();
						for (i = 1; i <= sysDictTable.Fieldcnt(_tableScope); i++)
						{
							num = sysDictTable.Fieldcnt2id(i, _tableScope);
							sysDictField = (SysDictField)sysDictTable.fieldObject(num);
							if (_allowSystemFields || !sysDictField.isSystem())
							{
								this.tmpSysQuery.Clear();
								this.tmpSysQuery.Table_Id = _tableId;
								this.tmpSysQuery.Field_Id = num;
								this.tmpSysQuery.Tablelabel = EdtHelper.GetEdtStringTruncated(sysDictField.name(), "RangeTableLabel");
								this.tmpSysQuery.FieldLabel = EdtHelper.GetEdtStringTruncated(sysDictField.label(priority), "RangeFieldLabel");
								this.tmpSysQuery.Insert();
							}
						}
						cachedTables.@add(_tableId);
					}
					query = (Query)new Query().VerifyKernelClass();
					queryBuildDataSource = query.addDataSource(TmpSysQuery.__k_TmpSysQueryId);
					queryBuildDataSource.addRange(TmpSysQuery.__k_Table_Id_ID).value(Global.queryValue(_tableId));
					queryBuildDataSource.addSortField(TmpSysQuery.__k_Tablelabel_ID);
					sysTableLookup = SysTableLookup.newParameters(TmpSysQuery.__k_TmpSysQueryId, _control, true);
					sysTableLookup.addLookupfield(TmpSysQuery.__k_Tablelabel_ID, true);
					sysTableLookup.addLookupfield(TmpSysQuery.__k_FieldLabel_ID);
					sysTableLookup.parmTmpBuffer(this.tmpSysQuery);
					sysTableLookup.parmQuery(query);
					sysTableLookup.performFormLookup();
				}
				if (lookupFieldPostHandler != null)
				{
					xppPrePostArgs.setArg("_control", _control);
					xppPrePostArgs.setArg("_tableId", _tableId);
					xppPrePostArgs.setArg("_tableScope", _tableScope);
					xppPrePostArgs.setArg("_allowSystemFields", _allowSystemFields);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lookupFieldPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlFieldLookup.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlFieldLookup::lookupField", 77);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:PF_RenraroAddInControlFieldLookup.lookupField", 116, "Renraro");
				}
			}
		}

		/// <summary>
		/// Function which constructs an object of this class
		/// </summary>
		/// <returns>
		/// An instance of the <c>PF_RenraroAddInControlFieldLookup</c> class
		/// </returns>
		[DebuggerHidden]
		public static PF_RenraroAddInControlFieldLookup construct()
		{
			if (PF_RenraroAddInControlFieldLookupCoCHelper.constructList.Count <= 0)
			{
				return constructComplete();
			}
			try
			{
				if (getConstructDepthStack() == null)
				{
					setConstructDepthStack(new Stack<int>());
				}
				getConstructDepthStack().Push(0);
				return PF_RenraroAddInControlFieldLookupCoCHelper.constructCompleteHnd(null);
			}
			finally
			{
				getConstructDepthStack().Pop();
				if (getConstructDepthStack().Count <= 0)
				{
					setConstructDepthStack(null);
				}
			}
		}

		public static PF_RenraroAddInControlFieldLookup constructComplete()
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool inPublisherScope = false;
			PF_RenraroAddInControlFieldLookup result;

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlFieldLookup.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlFieldLookup::construct", 82);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:PF_RenraroAddInControlFieldLookup.construct", 116, "Renraro");
				if ((constructPreHandler != null) || (constructPostHandler != null))
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (constructPreHandler != null)
					{
						constructPreHandler(xppPrePostArgs);
					}
				}
				PF_RenraroAddInControlFieldLookup pF_RenraroAddInControlFieldLookup = new PF_RenraroAddInControlFieldLookup();
				if (constructPostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(pF_RenraroAddInControlFieldLookup);
					constructPostHandler(xppPrePostArgs);
					pF_RenraroAddInControlFieldLookup = (PF_RenraroAddInControlFieldLookup)xppPrePostArgs.getReturnValue();
				}
				result = pF_RenraroAddInControlFieldLookup;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlFieldLookup.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlFieldLookup::construct", 82);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:PF_RenraroAddInControlFieldLookup.construct", 116, "Renraro");
				}
			}
			return result;
		}

        private Stack<int> getDepthStack(string attr)
        {
            if (depthStacks == null)
            {
                depthStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack;
            if (depthStacks.TryGetValue(attr, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            depthStacks.Add(attr, stack);
            return stack;
        }

        private void removeDepthStack(string attr)
        {
            depthStacks.Remove(attr);
        }

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getConstructDepthStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(PF_RenraroAddInControlFieldLookup).TypeHandle.Value, 1));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static void setConstructDepthStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(PF_RenraroAddInControlFieldLookup).TypeHandle.Value, 1), value);
		}

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(PF_RenraroAddInControlFieldLookup), this);
			}
		}

		public class PF_RenraroAddInControlFieldLookupCoCHelper
		{
			public static List<lookupFieldDelegate> lookupFieldList = new List<lookupFieldDelegate>(4);
			public static List<Type> lookupFieldTypeList = new List<Type>(4);
			public static List<constructDelegate> constructList = new List<constructDelegate>(4);

			[DebuggerHidden]
			public static void lookupFieldCompleteHnd(PF_RenraroAddInControlFieldLookup instance, FormStringControl arg0, int arg1, TableScope arg2, bool arg3, bool arg4, bool arg5)
			{
				Stack<int> stack = instance.getDepthStack("lookupField");
				if (stack != null && lookupFieldList != null && stack.Count != 0)
				{
					int num = stack.Peek();
					if (num < lookupFieldList.Count)
					{
						for (; num < lookupFieldTypeList.Count; num++)
						{
							if (instance.GetType().Equals(lookupFieldTypeList[num]) || instance.GetType().IsSubclassOf(lookupFieldTypeList[num]))
							{
								break;
							}
						}
						if (num >= lookupFieldList.Count)
						{
							stack.Pop();
							stack.Push(num);
						}
						else
						{
							lookupFieldDelegate next = lookupFieldList[num];
							stack.Pop();
							stack.Push(num + 1);
							next(instance, arg0, arg1, arg2, arg3);
							return;
						}
					}
				}
				instance.lookupFieldComplete(arg0, arg1, arg2, arg3, arg4, arg5);
			}

			[DebuggerHidden]
			public static PF_RenraroAddInControlFieldLookup constructCompleteHnd(PF_RenraroAddInControlFieldLookup instance)
			{
				Stack<int> stack = PF_RenraroAddInControlFieldLookup.getConstructDepthStack();
				if (stack != null && constructList != null && stack.Count != 0)
				{
					int num = stack.Peek();
					if (num < constructList.Count)
					{
						constructDelegate next = constructList[num];
						stack.Pop();
						stack.Push(num + 1);
						return next();
					}
				}
				return PF_RenraroAddInControlFieldLookup.constructComplete();
			}
		}

		public delegate PF_RenraroAddInControlFieldLookup constructDelegate();
		public delegate void lookupFieldDelegate(PF_RenraroAddInControlFieldLookup _p1, FormStringControl _p2, int _p3, TableScope _p4, bool _p5);
	}

	[CompilerTypeAttribute(CompilerElementType.Class)]
	[FormDesignControlAttribute("PF_RenraroAddInControl")]
	public class PF_RenraroAddInControlBuild : FormBuildContainerControl
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_PF_RenraroAddInControlBuildId;

		[DebuggerHidden]
		public PF_RenraroAddInControlBuild()
		{
		}

		[GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static PF_RenraroAddInControlBuild()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("PF_RenraroAddInControlBuild");
				__k_PF_RenraroAddInControlBuildId = PredefinedFunctions.ClassName2Id("PF_RenraroAddInControlBuild");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		public override int handle()
		{
			return __k_PF_RenraroAddInControlBuildId;
		}

		/// <summary>
		/// Constructor for retrieving instances of the class internally in class
		/// </summary>
		/// <param name="_FormBuildControl">
		/// A <c>FormBuildControl</c> instance used during form run-time instantiation
		/// </param>
		public PF_RenraroAddInControlBuild(FormContainer _FormBuildControl) : base(_FormBuildControl)
		{
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(PF_RenraroAddInControlBuild), this);
			}
		}

		public class PF_RenraroAddInControlBuildCoCHelper
		{
		}
	}
}
