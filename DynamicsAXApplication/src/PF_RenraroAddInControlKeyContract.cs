#pragma warning disable 1591

namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    [System.Runtime.Serialization.DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public  class PF_RenraroAddInControlKeyContract : FormDataContract
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_PF_RenraroAddInControlKeyContractId;
    
        public int tableId;
        public string recordValue;
    
        [System.Diagnostics.DebuggerHidden]
        public PF_RenraroAddInControlKeyContract()
        {
            this.__InitFields();
            if (this.@__shouldCallNew(typeof(PF_RenraroAddInControlKeyContract)))
            {
                base.@new();
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static PF_RenraroAddInControlKeyContract()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"PF_RenraroAddInControlKeyContract");
                PF_RenraroAddInControlKeyContract.__k_PF_RenraroAddInControlKeyContractId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"PF_RenraroAddInControlKeyContract");
            }
            catch (System.Exception __e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __e);
            }
        }
    
        private void  __InitFields()
        {
            recordValue = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }
    
        public override int  handle()
        {
            return PF_RenraroAddInControlKeyContract.__k_PF_RenraroAddInControlKeyContractId;
        }
    
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override bool  @__shouldCallNew(System.Type __type)
        {
            return __type == typeof(PF_RenraroAddInControlKeyContract);
        }
    
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        public virtual int  TableId([In][Optional]int _tableId, [In][Optional][DefaultParameterValue(true)]bool _tableId_isSet)

        {
            if (_tableId_isSet)
            {
                _tableId = tableId;
            }
            if (PF_RenraroAddInControlKeyContractCoCHelper.TableIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __fieldCallState = null;
                try
                {
                    __fieldCallState = this.@__getDecorationCallState("TableId");
                    __fieldCallState.Push(0);
                    return PF_RenraroAddInControlKeyContractCoCHelper.TableId(this, _tableId, _tableId_isSet);
                }
                finally
                {
                    __fieldCallState.Pop();
                    if (__fieldCallState.Count <= 0)  this.@__removeDecorationCallState("TableId");
                }
            }
            else
            {
                return this.TableIdImpl(_tableId, _tableId_isSet);
            }

        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public int  TableIdImpl([In][Optional]int _tableId, [In][Optional][DefaultParameterValue(true)]bool _tableId_isSet)

        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool __isHooksSessionScopeEntered = default(bool);
            System.Int32 __result__ = 0;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlKeyContract.xpp",@"Dynamics.AX.Application.PF_RenraroAddInControlKeyContract::TableId", 20);

                __isHooksSessionScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:PF_RenraroAddInControlKeyContract.TableId", 116, @"Renraro");

                if (__k_TableId_Pre != null || __k_TableId_Post != null)
                {
                    __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (__k_TableId_Pre != null)
                    {
                        __xppPrePostArgs.addArg("_tableId", _tableId);
                        __k_TableId_Pre.Invoke(__xppPrePostArgs);
                        _tableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__xppPrePostArgs.getArg("_tableId"));
                    }
                }

                tableId = _tableId;

                __result__ = tableId;

                if (__k_TableId_Post != null)
                {
                    __xppPrePostArgs.setArg("_tableId", _tableId);
                    __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__result__);
                    __k_TableId_Post.Invoke(__xppPrePostArgs);
                    __result__ = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__xppPrePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlKeyContract.xpp",@"Dynamics.AX.Application.PF_RenraroAddInControlKeyContract::TableId", 20);

                if (__isHooksSessionScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:PF_RenraroAddInControlKeyContract.TableId", 116, @"Renraro");
                }
            }

            return __result__;
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        public virtual string  RecordValue([In][Optional]string _recordValue, [In][Optional][DefaultParameterValue(true)]bool _recordValue_isSet)

        {
            if (_recordValue_isSet)
            {
                _recordValue = recordValue;
            }
            if (PF_RenraroAddInControlKeyContractCoCHelper.RecordValueList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __fieldCallState = null;
                try
                {
                    __fieldCallState = this.@__getDecorationCallState("RecordValue");
                    __fieldCallState.Push(0);
                    return PF_RenraroAddInControlKeyContractCoCHelper.RecordValue(this, _recordValue, _recordValue_isSet);
                }
                finally
                {
                    __fieldCallState.Pop();
                    if (__fieldCallState.Count <= 0)  this.@__removeDecorationCallState("RecordValue");
                }
            }
            else
            {
                return this.RecordValueImpl(_recordValue, _recordValue_isSet);
            }

        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string  RecordValueImpl([In][Optional]string _recordValue, [In][Optional][DefaultParameterValue(true)]bool _recordValue_isSet)

        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool __isHooksSessionScopeEntered = default(bool);
            System.String __result__ = default(System.String);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlKeyContract.xpp",@"Dynamics.AX.Application.PF_RenraroAddInControlKeyContract::RecordValue", 32);

                __isHooksSessionScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:PF_RenraroAddInControlKeyContract.RecordValue", 116, @"Renraro");

                if (__k_RecordValue_Pre != null || __k_RecordValue_Post != null)
                {
                    __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (__k_RecordValue_Pre != null)
                    {
                        __xppPrePostArgs.addArg("_recordValue", _recordValue);
                        __k_RecordValue_Pre.Invoke(__xppPrePostArgs);
                        _recordValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPrePostArgs.getArg("_recordValue"));
                    }
                }

                recordValue = _recordValue;

                __result__ = recordValue;

                if (__k_RecordValue_Post != null)
                {
                    __xppPrePostArgs.setArg("_recordValue", _recordValue);
                    __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__result__);
                    __k_RecordValue_Post.Invoke(__xppPrePostArgs);
                    __result__ = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlKeyContract.xpp",@"Dynamics.AX.Application.PF_RenraroAddInControlKeyContract::RecordValue", 32);

                if (__isHooksSessionScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:PF_RenraroAddInControlKeyContract.RecordValue", 116, @"Renraro");
                }
            }

            return __result__;
        }

        public static XppPrePostDelegate __k_TableId_Post;

        public static XppPrePostDelegate __k_TableId_Pre;

        public static XppPrePostDelegate __k_RecordValue_Post;

        public static XppPrePostDelegate __k_RecordValue_Pre;

        public class PF_RenraroAddInControlKeyContractCoCHelper
        {
            public static System.Collections.Generic.List<TableId2Delegate> TableIdList = new System.Collections.Generic.List<TableId2Delegate>(4);
            public static System.Collections.Generic.List<System.Type> TableIdTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<RecordValue2Delegate> RecordValueList = new System.Collections.Generic.List<RecordValue2Delegate>(4);
            public static System.Collections.Generic.List<System.Type> RecordValueTypeList = new System.Collections.Generic.List<System.Type>(4);


            [System.Diagnostics.DebuggerHidden()]
            public static System.Int32 TableId(PF_RenraroAddInControlKeyContract instance, int arg0/* _tableId*/, bool arg1/* _tableId_isSet*/)
            {
                System.Collections.Generic.Stack<int> __fieldCallState = instance.@__getDecorationCallState("TableId");

                if (__fieldCallState != null && TableIdList != null && __fieldCallState.Count > 0)
                {
                    int __callDepth;

                    __callDepth = __fieldCallState.Peek();

                    if (__callDepth < TableIdList.Count)
                    {
                        for (;__callDepth < TableIdTypeList.Count; __callDepth++)
                        {
                            if (instance.GetType().Equals(TableIdTypeList[__callDepth]) || instance.GetType().IsSubclassOf(TableIdTypeList[__callDepth]))
                            {
                                break;
                            }
                        }

                        if (__callDepth >= TableIdList.Count)
                        {
                            __fieldCallState.Pop();
                            __fieldCallState.Push(__callDepth);
                        }
                        else
                        {
                            var __t = TableIdList[__callDepth];

                            __fieldCallState.Pop();
                            __fieldCallState.Push(__callDepth + 1);
                            return __t.Invoke(instance, arg0);
                        }
                    }
                }

                return instance.TableIdImpl(arg0, arg1);
            }


            [System.Diagnostics.DebuggerHidden()]
            public static System.String RecordValue(PF_RenraroAddInControlKeyContract instance, string arg0/* _recordValue*/, bool arg1/* _recordValue_isSet*/)
            {
                System.Collections.Generic.Stack<int> __fieldCallState = instance.@__getDecorationCallState("RecordValue");

                if (__fieldCallState != null && RecordValueList != null && __fieldCallState.Count > 0)
                {
                    int __callDepth;

                    __callDepth = __fieldCallState.Peek();

                    if (__callDepth < RecordValueList.Count)
                    {
                        for (;__callDepth < RecordValueTypeList.Count; __callDepth++)
                        {
                            if (instance.GetType().Equals(RecordValueTypeList[__callDepth]) || instance.GetType().IsSubclassOf(RecordValueTypeList[__callDepth]))
                            {
                                break;
                            }
                        }

                        if (__callDepth >= RecordValueList.Count)
                        {
                            __fieldCallState.Pop();
                            __fieldCallState.Push(__callDepth);
                        }
                        else
                        {
                            var __t = RecordValueList[__callDepth];

                            __fieldCallState.Pop();
                            __fieldCallState.Push(__callDepth + 1);
                            return __t.Invoke(instance, arg0);
                        }
                    }
                }

                return instance.RecordValueImpl(arg0, arg1);
            }

        }


        public delegate System.String RecordValue2Delegate(PF_RenraroAddInControlKeyContract _PF_RenraroAddInControlKeyContractInstance, string _recordValue);

        public delegate System.Int32 TableId2Delegate(PF_RenraroAddInControlKeyContract _PF_RenraroAddInControlKeyContractInstance, int _tableId);

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<int>> __fieldCallStates;

        private System.Collections.Generic.Stack<int> @__getDecorationCallState(System.String fieldName)
        {
            if (__fieldCallStates == null) __fieldCallStates = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> __callState;
            if (__fieldCallStates.TryGetValue(fieldName, out __callState))
            {
                return __callState;
            }
            __callState = new System.Collections.Generic.Stack<int>();
            __fieldCallStates.Add(fieldName, __callState);
            return __callState;
        }

        private void @__removeDecorationCallState(System.String fieldName)
        {
            __fieldCallStates.Remove(fieldName);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(PF_RenraroAddInControlKeyContract), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "TableId")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual int __k_TableId
        {
            get
            {
                return this.@TableId();
            }
            set
            {
                this.@TableId(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "RecordValue")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_RecordValue
        {
            get
            {
                return this.@RecordValue();
            }
            set
            {
                this.@RecordValue(value, false);
            }
        }
    }
}
#pragma warning restore 1591
