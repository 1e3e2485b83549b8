using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Array = System.Array;
using Debug = System.Diagnostics.Debug;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    
    [System.Serializable]
    [DebuggerTypeProxy(typeof (PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigDebuggerProxy))]
    public class PF_RenraroAddInControlConfig : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PF_RenraroAddInControlConfigId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ReferenceTableId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ReferenceFieldId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_BaseUrl_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FromFeature_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_KeyFeature_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PaneWidth_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CustomHeight_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefTableIdx_Idx_ID;
        
        #region CoC chain helper class
        public class PF_RenraroAddInControlConfigCoCHelper
        {
            #region CoC tableName list and types
            public static List<PF_RenraroAddInControlConfig.tableNameDelegate> tableNameList = new List<PF_RenraroAddInControlConfig.tableNameDelegate>(4);
            public static List<System.Type> tableNameTypeList = new List<System.Type>(4);
            #endregion
            
            #region CoC fieldName list and types
            public static List<PF_RenraroAddInControlConfig.fieldNameDelegate> fieldNameList = new List<PF_RenraroAddInControlConfig.fieldNameDelegate>(4);
            public static List<System.Type> fieldNameTypeList = new List<System.Type>(4);
            #endregion
            
            #region CoC find list and types
            public static List<PF_RenraroAddInControlConfig.findDelegate> findList = new List<PF_RenraroAddInControlConfig.findDelegate>(4);
            #endregion

            #region CoC Statement for tableName
            [System.Diagnostics.DebuggerHidden]
            public static string tableNameCompleteHnd(PF_RenraroAddInControlConfig instance, bool arg0, string arg1, bool _optional, bool _optionalFieldIsDefault)
            {
                Stack<int> chainCallTrackingStack = instance.getChainStack(@"tableName");
                int chainIndex = 0;
                if (chainCallTrackingStack != null && tableNameList != null && chainCallTrackingStack.Count != 0)
                {
                    chainIndex = chainCallTrackingStack.Peek();
                    if (chainIndex < tableNameList.Count)
                    {
                        // Look for the base class matching the current type in the list of hooked base classes
                        while (chainIndex < tableNameTypeList.Count)
                        {
                            if (instance.GetType().Equals(tableNameTypeList[chainIndex]) || instance.GetType().IsSubclassOf(tableNameTypeList[chainIndex]))
                            {
                                // Found a matching base class, break out of the loop
                                break;
                            }
                            chainIndex++;
                        }
                        if (chainIndex >= tableNameList.Count)
                        {
                            // We didn't find a hooked base class matching the current instance type, so we skip calling chain... and jump to the last delegate set (i.e. the original implementation)
                            chainCallTrackingStack.Pop();
                            chainCallTrackingStack.Push(chainIndex);
                        }
                        else
                        {
                            PF_RenraroAddInControlConfig.tableNameDelegate chainDelegateToCall = PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.tableNameList[chainIndex];
                            chainCallTrackingStack.Pop();
                            chainCallTrackingStack.Push(chainIndex + 1);
                            return chainDelegateToCall(instance, arg0, arg1);
                        }
                    }
                }
                return instance.tableNameComplete(arg0, arg1, _optional, _optionalFieldIsDefault);
            }
            #endregion

            #region CoC Statement for fieldName
            [System.Diagnostics.DebuggerHidden]
            public static string fieldNameCompleteHnd(PF_RenraroAddInControlConfig instance, bool arg0, string arg1, bool _optional, bool _optionalFieldIsDefault)
            {
                Stack<int> chainCallTrackingStack = instance.getChainStack(@"fieldName");
                int chainIndex = 0;
                if (chainCallTrackingStack != null && fieldNameList != null && chainCallTrackingStack.Count != 0)
                {
                    chainIndex = chainCallTrackingStack.Peek();
                    if (chainIndex < fieldNameList.Count)
                    {
                        // Look for the base class matching the current type in the list of hooked base classes
                        while (chainIndex < fieldNameTypeList.Count)
                        {
                            if (instance.GetType().Equals(fieldNameTypeList[chainIndex]) || instance.GetType().IsSubclassOf(fieldNameTypeList[chainIndex]))
                            {
                                // Found a matching base class, break out of the loop
                                break;
                            }
                            chainIndex++;
                        }
                        if (chainIndex >= fieldNameList.Count)
                        {
                            // We didn't find a hooked base class matching the current instance type, so we skip calling chain... and jump to the last delegate set (i.e. the original implementation)
                            chainCallTrackingStack.Pop();
                            chainCallTrackingStack.Push(chainIndex);
                        }
                        else
                        {
                            PF_RenraroAddInControlConfig.fieldNameDelegate chainDelegateToCall = PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldNameList[chainIndex];
                            chainCallTrackingStack.Pop();
                            chainCallTrackingStack.Push(chainIndex + 1);
                            return chainDelegateToCall(instance, arg0, arg1);
                        }
                    }
                }
                return instance.fieldNameComplete(arg0, arg1, _optional, _optionalFieldIsDefault);
            }
            #endregion

            #region CoC Statement for find
            [System.Diagnostics.DebuggerHidden]
            public static PF_RenraroAddInControlConfig findCompleteHnd(PF_RenraroAddInControlConfig instance, int arg0, bool arg1, bool _optional)
            {
                Stack<int> chainCallTrackingStack = PF_RenraroAddInControlConfig.getFindChainStack();
                int chainIndex = 0;
                if (chainCallTrackingStack != null && findList != null && chainCallTrackingStack.Count != 0)
                {
                    chainIndex = chainCallTrackingStack.Peek();
                    if (chainIndex < findList.Count)
                    {
                        PF_RenraroAddInControlConfig.findDelegate chainDelegateToCall = PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.findList[chainIndex];
                        chainCallTrackingStack.Pop();
                        chainCallTrackingStack.Push(chainIndex + 1);
                        return chainDelegateToCall(arg0, arg1);
                    }
                }
                return PF_RenraroAddInControlConfig.findComplete(arg0, arg1, _optional);
            }
            #endregion
        }
        #endregion
        
        public PF_RenraroAddInControlConfig() : base(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId)
        {
            #region CoC constructor calls
            #endregion
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static PF_RenraroAddInControlConfig()
        {
            try
            {
                __k_PF_RenraroAddInControlConfigId = PredefinedFunctions.Tablename2id("PF_RenraroAddInControlConfig");
                ReflectionCallHelper.InitializeXppType("PF_RenraroAddInControlConfig");
                __k_ReferenceTableId_ID = PredefinedFunctions.Fieldname2id(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId, @"ReferenceTableId");
                __k_ReferenceFieldId_ID = PredefinedFunctions.Fieldname2id(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId, @"ReferenceFieldId");
                __k_BaseUrl_ID = PredefinedFunctions.Fieldname2id(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId, @"BaseUrl");
                __k_FromFeature_ID = PredefinedFunctions.Fieldname2id(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId, @"FromFeature");
                __k_KeyFeature_ID = PredefinedFunctions.Fieldname2id(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId, @"KeyFeature");
                __k_PaneWidth_ID = PredefinedFunctions.Fieldname2id(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId, @"PaneWidth");
                __k_CustomHeight_ID = PredefinedFunctions.Fieldname2id(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId, @"CustomHeight");
                __k_RefTableIdx_Idx_ID = PredefinedFunctions.Indexname2id(PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId, @"RefTableIdx");
            }
            catch (System.Exception systemException)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", systemException);
            }
        }

        public PF_RenraroAddInControlConfig(int _tableId) : base(_tableId)
        {
            #region CoC constructor calls
            #endregion
        }

        public PF_RenraroAddInControlConfig(ICursor cur) : base(cur)
        {
        }
        
        public override Common makeRecord()
        {
            var record = new PF_RenraroAddInControlConfig();
            #region CoC baseclass implements makeRecord
            #endregion
            return record;
        }
            
        public int ReferenceTableId
        {
            get
            {
                return (int) this.Field(PF_RenraroAddInControlConfig.__k_ReferenceTableId_ID);
            }
            set
            {
                this.FieldSet(value, PF_RenraroAddInControlConfig.__k_ReferenceTableId_ID);
            }
        }

        public int ReferenceFieldId
        {
            get
            {
                return (int) this.Field(PF_RenraroAddInControlConfig.__k_ReferenceFieldId_ID);
            }
            set
            {
                this.FieldSet(value, PF_RenraroAddInControlConfig.__k_ReferenceFieldId_ID);
            }
        }

        public string BaseUrl
        {
            get
            {
                return (string) this.Field(PF_RenraroAddInControlConfig.__k_BaseUrl_ID);
            }
            set
            {
                this.FieldSet(value, PF_RenraroAddInControlConfig.__k_BaseUrl_ID);
            }
        }

        public string FromFeature
        {
            get
            {
                return (string) this.Field(PF_RenraroAddInControlConfig.__k_FromFeature_ID);
            }
            set
            {
                this.FieldSet(value, PF_RenraroAddInControlConfig.__k_FromFeature_ID);
            }
        }

        public string KeyFeature
        {
            get
            {
                return (string) this.Field(PF_RenraroAddInControlConfig.__k_KeyFeature_ID);
            }
            set
            {
                this.FieldSet(value, PF_RenraroAddInControlConfig.__k_KeyFeature_ID);
            }
        }

        public int PaneWidth
        {
            get
            {
                return (int) this.Field(PF_RenraroAddInControlConfig.__k_PaneWidth_ID);
            }
            set
            {
                this.FieldSet(value, PF_RenraroAddInControlConfig.__k_PaneWidth_ID);
            }
        }

        public int CustomHeight
        {
            get
            {
                return (int) this.Field(PF_RenraroAddInControlConfig.__k_CustomHeight_ID);
            }
            set
            {
                this.FieldSet(value, PF_RenraroAddInControlConfig.__k_CustomHeight_ID);
            }
        }
        public override int __tablehandle()
        {
            return PF_RenraroAddInControlConfig.__k_PF_RenraroAddInControlConfigId;
        }

        public PF_RenraroAddInControlConfig orig()
        {
            var v = base.orig();
            PF_RenraroAddInControlConfig r;
            if(v.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                r = (PF_RenraroAddInControlConfig)v.GetMapTable();
            }
            else
            {
                r = new PF_RenraroAddInControlConfig();
                #region CoC Null Cursor setting
                #endregion
                r.SetNullCursor();
            }
            return r;
        }

        public PF_RenraroAddInControlConfig data()
        {
            var v = base.data();
            PF_RenraroAddInControlConfig r;
            if(v.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                r = (PF_RenraroAddInControlConfig)v.GetMapTable();
            }
            else
            {
                r = new PF_RenraroAddInControlConfig();
                #region CoC Null Cursor setting
                #endregion
                r.SetNullCursor();
            }
            return r;
        }
        
        public PF_RenraroAddInControlConfig data(Common _buf)
        {
            var v = base.data(_buf);
            PF_RenraroAddInControlConfig r;
            if(v.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                r = (PF_RenraroAddInControlConfig)v.GetMapTable();
            }
            else
            {
                r = new PF_RenraroAddInControlConfig();
                #region CoC Null Cursor setting
                #endregion
                r.SetNullCursor();
            }
            return r;
        }

        private Stack<int> getChainStack(string methodName)
        {
            if (chainCallTrackingStacks == null)
            {
                chainCallTrackingStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stk;
            if (chainCallTrackingStacks.TryGetValue(methodName, out stk))
            {
                return stk;
            }
            stk = new Stack<int>();
            chainCallTrackingStacks.Add(methodName, stk);
            return stk;
        }
        private void removeChainStack(string methodName)
        {
            chainCallTrackingStacks.Remove(methodName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public string tableName(bool set, string name, bool _optional = true, bool _optionalFieldIsDefault = true)
        {
            if (_optional)
            {
                set = false;
            }
            if(_optionalFieldIsDefault)
            {
                name = "";
            }
            #region CoC body for class tableName
            if (PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.tableNameList.Count > 0)
            {
                
                System.Collections.Generic.Stack<int> chainCallTrackingStack = null;
                try
                {
                    chainCallTrackingStack = this.getChainStack("tableName");
                    chainCallTrackingStack.Push(0);
                    
                    return PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.tableNameCompleteHnd(this, set, name, _optional, _optionalFieldIsDefault);
                    
                }
                finally
                {
                    chainCallTrackingStack.Pop();
                    if (chainCallTrackingStack.Count <= 0)
                    {
                        this.removeChainStack("tableName");
                    }
                }
            }
            else
            {
                return this.tableNameComplete(set, name, _optional, _optionalFieldIsDefault);
            }
            #endregion
        }
        
        
        public string tableNameComplete(bool set, string name, bool _optional = true, bool _optionalFieldIsDefault = true)
        {
            
            
            XppPrePostArgs xppArgs = default(XppPrePostArgs);
            bool mtrcPublisherScopeActive = false;
            string retVal;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/RenraroAddInD365FO\AxTable_PF_RenraroAddInControlConfig.xpp", @"Dynamics.AX.Application.PF_RenraroAddInControlConfig::tableName", 12);
                mtrcPublisherScopeActive = ManagedSessionState.EnterPublisherScope(@"table:PF_RenraroAddInControlConfig.tableName", 116, @"Renraro");
                if (PF_RenraroAddInControlConfig.tableNamePreHandler != null || PF_RenraroAddInControlConfig.tableNamePostHandler != null)
                {
                    xppArgs = new XppPrePostArgs(this);
                    if (PF_RenraroAddInControlConfig.tableNamePreHandler != null)
                    {
                        xppArgs.addArg("set", set);
                        xppArgs.addArg("name", EdtHelper.GetEdtStringTruncated(name, @"TableName"));
                        PF_RenraroAddInControlConfig.tableNamePreHandler(xppArgs);
                        set = CastHelper.ToBoolean(xppArgs.getArg("set"));
                        name = CastHelper.ObjectToString(xppArgs.getArg("name"));
                    }
                }
                name = EdtHelper.GetEdtStringTruncated(name, @"TableName");
                if (set)
                {
                    this.ReferenceTableId = PredefinedFunctions.Tablename2id(name);
                }
                retVal = PredefinedFunctions.Tableid2name(this.ReferenceTableId);
                if (PF_RenraroAddInControlConfig.tableNamePostHandler != null)
                {
                    xppArgs.setArg("set", set);
                    xppArgs.setArg("name", name);
                    xppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppArgs.setReturnValue(retVal);
                    PF_RenraroAddInControlConfig.tableNamePostHandler(xppArgs);
                    retVal = CastHelper.ObjectToString(xppArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/RenraroAddInD365FO\AxTable_PF_RenraroAddInControlConfig.xpp", @"Dynamics.AX.Application.PF_RenraroAddInControlConfig::tableName", 12);
                if (mtrcPublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:PF_RenraroAddInControlConfig.tableName", 116, @"Renraro");
                }
            }
            return retVal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public string fieldName(bool set, string name, bool _optional = true, bool _optionalFieldIsDefault = true)
        {
            if (_optional)
            {
                set = false;
            }
            if(_optionalFieldIsDefault)
            {
                name = "";
            }
            #region CoC body for class fieldName
            if (PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldNameList.Count > 0)
            {
                
                System.Collections.Generic.Stack<int> chainCallTrackingStack = null;
                try
                {
                    chainCallTrackingStack = this.getChainStack("fieldName");
                    chainCallTrackingStack.Push(0);
                    
                    return PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldNameCompleteHnd(this, set, name, _optional, _optionalFieldIsDefault);
                    
                }
                finally
                {
                    chainCallTrackingStack.Pop();
                    if (chainCallTrackingStack.Count <= 0)
                    {
                        this.removeChainStack("fieldName");
                    }
                }
            }
            else
            {
                return this.fieldNameComplete(set, name, _optional, _optionalFieldIsDefault);
            }
            #endregion
        }
        
        
        public string fieldNameComplete(bool set, string name, bool _optional = true, bool _optionalFieldIsDefault = true)
        {
            
            
            XppPrePostArgs xppArgs = default(XppPrePostArgs);
            bool mtrcPublisherScopeActive = false;
            string retVal;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/RenraroAddInD365FO\AxTable_PF_RenraroAddInControlConfig.xpp", @"Dynamics.AX.Application.PF_RenraroAddInControlConfig::fieldName", 22);
                mtrcPublisherScopeActive = ManagedSessionState.EnterPublisherScope(@"table:PF_RenraroAddInControlConfig.fieldName", 116, @"Renraro");
                if (PF_RenraroAddInControlConfig.fieldNamePreHandler != null || PF_RenraroAddInControlConfig.fieldNamePostHandler != null)
                {
                    xppArgs = new XppPrePostArgs(this);
                    if (PF_RenraroAddInControlConfig.fieldNamePreHandler != null)
                    {
                        xppArgs.addArg("set", set);
                        xppArgs.addArg("name", EdtHelper.GetEdtStringTruncated(name, @"FieldName"));
                        PF_RenraroAddInControlConfig.fieldNamePreHandler(xppArgs);
                        set = CastHelper.ToBoolean(xppArgs.getArg("set"));
                        name = CastHelper.ObjectToString(xppArgs.getArg("name"));
                    }
                }
                name = EdtHelper.GetEdtStringTruncated(name, @"FieldName");
                if (set)
                {
                    this.ReferenceFieldId = PredefinedFunctions.Fieldname2id(this.ReferenceTableId, name);
                }
                retVal = PredefinedFunctions.Fieldid2name(this.ReferenceTableId, this.ReferenceFieldId, 0);
                if (PF_RenraroAddInControlConfig.fieldNamePostHandler != null)
                {
                    xppArgs.setArg("set", set);
                    xppArgs.setArg("name", name);
                    xppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppArgs.setReturnValue(retVal);
                    PF_RenraroAddInControlConfig.fieldNamePostHandler(xppArgs);
                    retVal = CastHelper.ObjectToString(xppArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/RenraroAddInD365FO\AxTable_PF_RenraroAddInControlConfig.xpp", @"Dynamics.AX.Application.PF_RenraroAddInControlConfig::fieldName", 22);
                if (mtrcPublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:PF_RenraroAddInControlConfig.fieldName", 116, @"Renraro");
                }
            }
            return retVal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static PF_RenraroAddInControlConfig find(int _tableId, bool _forupdate, bool _optional = true)
        {
            if (_optional)
            {
                _forupdate = false;
            }
            #region CoC body for class find
            if (PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.findList.Count > 0)
            {
                
                try
                {
                    if (PF_RenraroAddInControlConfig.getFindChainStack() == null)
                    {
                        PF_RenraroAddInControlConfig.setFindChainStack(new System.Collections.Generic.Stack<int>());
                    }
                    PF_RenraroAddInControlConfig.getFindChainStack().Push(0);
                    
                    return PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.findCompleteHnd(null, _tableId, _forupdate, _optional);
                    
                }
                finally
                {
                    PF_RenraroAddInControlConfig.getFindChainStack().Pop();
                    if (PF_RenraroAddInControlConfig.getFindChainStack().Count <= 0)
                    {
                        PF_RenraroAddInControlConfig.setFindChainStack(null);
                    }
                }
            }
            else
            {
                return PF_RenraroAddInControlConfig.findComplete(_tableId, _forupdate, _optional);
            }
            #endregion
        }

        [DebuggerHidden]
        public static PF_RenraroAddInControlConfig find(int _tableId)
        {
            return PF_RenraroAddInControlConfig.find(_tableId, false, true);
        }

        [DebuggerHidden]
        public static PF_RenraroAddInControlConfig find(int _tableId, bool _forupdate)
        {
            return PF_RenraroAddInControlConfig.find(_tableId, _forupdate, false);
        }
        
        
        public static PF_RenraroAddInControlConfig findComplete(int _tableId, bool _forupdate, bool _optional = true)
        {
            
            XppPrePostArgs xppArgs = default(XppPrePostArgs);
            bool mtrcPublisherScopeActive = false;
            PF_RenraroAddInControlConfig retVal;
            
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/RenraroAddInD365FO\AxTable_PF_RenraroAddInControlConfig.xpp", @"Dynamics.AX.Application.PF_RenraroAddInControlConfig::find", 37);
                mtrcPublisherScopeActive = ManagedSessionState.EnterPublisherScope(@"table:PF_RenraroAddInControlConfig.find", 116, @"Renraro");
                if (PF_RenraroAddInControlConfig.findPreHandler != null || PF_RenraroAddInControlConfig.findPostHandler != null)
                {
                    xppArgs = new XppPrePostArgs(null);
                    if (PF_RenraroAddInControlConfig.findPreHandler != null)
                    {
                        xppArgs.addArg("_tableId", _tableId);
                        xppArgs.addArg("_forupdate", _forupdate);
                        PF_RenraroAddInControlConfig.findPreHandler(xppArgs);
                        _tableId = CastHelper.ObjectToInt(xppArgs.getArg("_tableId"));
                        _forupdate = CastHelper.ToBoolean(xppArgs.getArg("_forupdate"));
                    }
                }
                PF_RenraroAddInControlConfig renraroAddInControlConfig = new PF_RenraroAddInControlConfig();
                if (TrueFalseHelper.TrueFalse(_tableId))
                {
                    renraroAddInControlConfig.selectForUpdate(_forupdate);
                    renraroAddInControlConfig.Find(renraroAddInControlConfig.__tablehandle());
                    renraroAddInControlConfig.FirstOnly();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(renraroAddInControlConfig, __k_ReferenceTableId_ID), new valueNode(_tableId), 18), renraroAddInControlConfig);
                    renraroAddInControlConfig.EndFind();
                }
                retVal = renraroAddInControlConfig;
                if (PF_RenraroAddInControlConfig.findPostHandler != null)
                {
                    xppArgs.setArg("_tableId", _tableId);
                    xppArgs.setArg("_forupdate", _forupdate);
                    xppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppArgs.setReturnValue(retVal);
                    PF_RenraroAddInControlConfig.findPostHandler(xppArgs);
                    Common returnBuffer = CastHelper.ObjectToCommon(xppArgs.getReturnValue());
                    if (returnBuffer != null && returnBuffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        retVal = (PF_RenraroAddInControlConfig) returnBuffer.GetMapTable();
                    }
                    else
                    {
                        retVal = new PF_RenraroAddInControlConfig();
                        retVal.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/RenraroAddInD365FO\AxTable_PF_RenraroAddInControlConfig.xpp", @"Dynamics.AX.Application.PF_RenraroAddInControlConfig::find", 37);
                if (mtrcPublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:PF_RenraroAddInControlConfig.find", 116, @"Renraro");
                }
            }
            return retVal;
        }
        public static XppPrePostDelegate tableNamePreHandler;
        public static XppPrePostDelegate tableNamePostHandler;
        public static XppPrePostDelegate fieldNamePreHandler;
        public static XppPrePostDelegate fieldNamePostHandler;
        public static XppPrePostDelegate findPreHandler;
        public static XppPrePostDelegate findPostHandler;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> chainCallTrackingStacks;
        
        
        public delegate string fieldNameDelegate( PF_RenraroAddInControlConfig p0,  bool p1,  string p2);
        public delegate PF_RenraroAddInControlConfig findDelegate( int p0,  bool p1);
        
        public delegate string tableNameDelegate(     PF_RenraroAddInControlConfig p0, bool p1, string p2);
        
        public class PF_RenraroAddInControlConfigDebuggerProxy
        {
            private PF_RenraroAddInControlConfig debuggedObject;
            
            public PF_RenraroAddInControlConfigDebuggerProxy(PF_RenraroAddInControlConfig debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            public System.Nullable<int> ReferenceTableId
            {
                get
                {
                    return (System.Nullable<int>)this.debuggedObject.GetDebuggerDisplay(@"ReferenceTableId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"ReferenceTableId", value);
                }
            }
            public System.Nullable<int> ReferenceFieldId
            {
                get
                {
                    return (System.Nullable<int>)this.debuggedObject.GetDebuggerDisplay(@"ReferenceFieldId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"ReferenceFieldId", value);
                }
            }
            public string BaseUrl
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"BaseUrl");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"BaseUrl", value);
                }
            }
            public string FromFeature
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"FromFeature");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"FromFeature", value);
                }
            }
            public string KeyFeature
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"KeyFeature");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"KeyFeature", value);
                }
            }
            public System.Nullable<int> PaneWidth
            {
                get
                {
                    return (System.Nullable<int>)this.debuggedObject.GetDebuggerDisplay(@"PaneWidth");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"PaneWidth", value);
                }
            }
            public System.Nullable<int> CustomHeight
            {
                get
                {
                    return (System.Nullable<int>)this.debuggedObject.GetDebuggerDisplay(@"CustomHeight");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"CustomHeight", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields baseFields = (new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject));
                    return baseFields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields extensionFields = (new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject));
                    return extensionFields;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(PF_RenraroAddInControlConfig), this);
            }
        }
        #region CoC field stack property
        
        [SpecialName]
        public static Stack<int> getFindChainStack( )
        {
            return (Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(PF_RenraroAddInControlConfig).TypeHandle.Value, 1));
        }
        
        [SpecialName]
        public static void setFindChainStack(Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(PF_RenraroAddInControlConfig).TypeHandle.Value, 1), value);
        }
        #endregion
        #region CoC find delegate
        #endregion
        #region CoC delegate classes
        #endregion
    }
}
