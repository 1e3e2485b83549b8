namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    [CompilerType(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContract()]
    [Dynamics.AX.Application.Attributes.DataContract()]
    public class PF_RenraroAddInControlContract : FormDataContract
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PF_RenraroAddInControlContractId;

        public FormProperty urlProperty;
        public FormProperty customWidthProperty;
        public FormProperty customHeightProperty;

        // Pre and post event delegates

        public static XppPrePostDelegate URLPreDelegate;
        public static XppPrePostDelegate URLPostDelegate;
        public static XppPrePostDelegate CustomWidthPreDelegate;
        public static XppPrePostDelegate CustomWidthPostDelegate;
        public static XppPrePostDelegate CustomHeightPreDelegate;
        public static XppPrePostDelegate CustomHeightPostDelegate;
        public static XppPrePostDelegate constructPreDelegate;
        public static XppPrePostDelegate constructPostDelegate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callDepthStackDictionary;

        // Delegate holders for chain of command

        public delegate string URLDelegate(PF_RenraroAddInControlContract sender, string _value);

        public delegate int CustomWidthDelegate(PF_RenraroAddInControlContract sender, int _value);

        public delegate int CustomHeightDelegate(PF_RenraroAddInControlContract sender, int _value);

        public delegate PF_RenraroAddInControlContract constructDelegate();

        // Internal helper classes for chain of command

        public class PF_RenraroAddInControlContractCoCHelper
        {
            public static List<URLDelegate> URLList = new List<URLDelegate>(4);
            public static List<System.Type> URLTypeList = new List<System.Type>(4);
            public static List<CustomWidthDelegate> CustomWidthList = new List<CustomWidthDelegate>(4);
            public static List<System.Type> CustomWidthTypeList = new List<System.Type>(4);
            public static List<CustomHeightDelegate> CustomHeightList = new List<CustomHeightDelegate>(4);
            public static List<System.Type> CustomHeightTypeList = new List<System.Type>(4);
            public static List<constructDelegate> constructList = new List<constructDelegate>(4);

            // Special invokers for delegates inside instance methods with optional params

            [DebuggerHidden()]
            public static string URLInvoker(PF_RenraroAddInControlContract instance, string _value, bool useDefaultValue)
            {
                Stack<int> listIndexStack = instance.callDepthStackByMethodName("URL");
                if (listIndexStack != null && URLList != null && listIndexStack.Count != 0)
                {
                    int listIndex = listIndexStack.Peek();
                    if (listIndex < URLList.Count)
                    {
                        // Skip chained delegates that are not our type
                        while (listIndex < URLTypeList.Count
                            && !instance.GetType().Equals(URLTypeList[listIndex])
                            && !instance.GetType().IsSubclassOf(URLTypeList[listIndex]))
                        {
                            listIndex++;
                        }

                        // Make sure we aren't at the end of our list
                        if (listIndex < URLList.Count)
                        {
                            URLDelegate instanceDelegate = URLList[listIndex];
                            listIndexStack.Pop();
                            listIndexStack.Push(listIndex + 1);
                            return instanceDelegate(instance, _value);
                        }

                        listIndexStack.Pop();
                        listIndexStack.Push(listIndex);
                    }
                }
                return instance.URLBase(_value, useDefaultValue);
            }

            [DebuggerHidden()]

            // Special invokers for delegates inside instance methods with optional params

            public static int CustomWidthInvoker(PF_RenraroAddInControlContract instance, int _value, bool useDefaultValue)
            {
                Stack<int> listIndexStack = instance.callDepthStackByMethodName("CustomWidth");
                if (listIndexStack != null && CustomWidthList != null && listIndexStack.Count != 0)
                {
                    int listIndex = listIndexStack.Peek();
                    if (listIndex < CustomWidthList.Count)
                    {
                        // Skip chained delegates that are not our type
                        while (listIndex < CustomWidthTypeList.Count
                            && !instance.GetType().Equals(CustomWidthTypeList[listIndex])
                            && !instance.GetType().IsSubclassOf(CustomWidthTypeList[listIndex]))
                        {
                            listIndex++;
                        }

                        // Make sure we aren't at the end of our list
                        if (listIndex < CustomWidthList.Count)
                        {
                            CustomWidthDelegate instanceDelegate = CustomWidthList[listIndex];
                            listIndexStack.Pop();
                            listIndexStack.Push(listIndex + 1);
                            return instanceDelegate(instance, _value);
                        }

                        listIndexStack.Pop();
                        listIndexStack.Push(listIndex);
                    }
                }
                return instance.CustomWidthBase(_value, useDefaultValue);
            }

            [DebuggerHidden()]

            // Special invokers for delegates inside instance methods with optional params

            public static int CustomHeightInvoker(PF_RenraroAddInControlContract instance, int _value, bool useDefaultValue)
            {
                Stack<int> listIndexStack = instance.callDepthStackByMethodName("CustomHeight");
                if (listIndexStack != null && CustomHeightList != null && listIndexStack.Count != 0)
                {
                    int listIndex = listIndexStack.Peek();
                    if (listIndex < CustomHeightList.Count)
                    {
                        // Skip chained delegates that are not our type
                        while (listIndex < CustomHeightTypeList.Count
                            && !instance.GetType().Equals(CustomHeightTypeList[listIndex])
                            && !instance.GetType().IsSubclassOf(CustomHeightTypeList[listIndex]))
                        {
                            listIndex++;
                        }

                        // Make sure we aren't at the end of our list
                        if (listIndex < CustomHeightList.Count)
                        {
                            CustomHeightDelegate instanceDelegate = CustomHeightList[listIndex];
                            listIndexStack.Pop();
                            listIndexStack.Push(listIndex + 1);
                            return instanceDelegate(instance, _value);
                        }

                        listIndexStack.Pop();
                        listIndexStack.Push(listIndex);
                    }
                }
                return instance.CustomHeightBase(_value, useDefaultValue);
            }

            [DebuggerHidden()]

            public static PF_RenraroAddInControlContract constructInvoker(PF_RenraroAddInControlContract instance)
            {
                Stack<int> listIndexStack = PF_RenraroAddInControlContract.callDepthStackConstruct;

                if (listIndexStack != null && constructList != null && listIndexStack.Count > 0)
                {
                    int listIndex = listIndexStack.Peek();
                    {
                        if (listIndex < constructList.Count)
                        {
                            constructDelegate _delegate = constructList[listIndex];
                            listIndexStack.Pop();
                            listIndexStack.Push(listIndex + 1);
                            return _delegate();
                        }
                    }
                }
                return PF_RenraroAddInControlContract.constructBase();
            }
        }

        [DebuggerHidden()]
        protected PF_RenraroAddInControlContract()
        {
            __InitFields();
            if (__shouldCallNew(typeof(PF_RenraroAddInControlContract)))
            {
                @new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static PF_RenraroAddInControlContract()
        {
            try
            {
                // Register the type for late bound access
                ReflectionCallHelper.InitializeXppType(@"PF_RenraroAddInControlContract");

                // Get runtime Id of the class, based on name
                __k_PF_RenraroAddInControlContractId = PredefinedFunctions.ClassName2Id(@"PF_RenraroAddInControlContract");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_PF_RenraroAddInControlContractId;
        }

        [DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(PF_RenraroAddInControlContract);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool callerPublisherDeclared = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::new", 18);

                callerPublisherDeclared = ManagedSessionState.EnterPublisherScope(@"class:PF_RenraroAddInControlContract.new", 116, @"Renraro");
                #region AddVariable origin
                {
                    base.@new();
                    urlProperty = properties().addProperty(@"URL", Types.String);
                    customWidthProperty = properties().addProperty(@"CustomWidth", Types.Integer);
                    customHeightProperty = properties().addProperty(@"CustomHeight", Types.Integer);
                }
                #endregion

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::new", 18);

                if (callerPublisherDeclared)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:PF_RenraroAddInControlContract.new", 116, @"Renraro");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"URL")]
        public virtual string URL([In]string _value, [In][DefaultParameterValue(true)]bool useDefaultValue)
        {
            if (useDefaultValue)
            {
                _value = CastHelper.ObjectToString(urlProperty.parmValue());
            }
            if (PF_RenraroAddInControlContractCoCHelper.URLList.Count > 0)
            {
                Stack<int> callIndices = null;
                try
                {
                    callIndices = this.callDepthStackByMethodName(@"URL");
                    callIndices.Push(0);
                    {
                        return PF_RenraroAddInControlContractCoCHelper.URLInvoker(this, _value, useDefaultValue);
                    }
                }
                finally
                {
                    callIndices.Pop();
                    if (callIndices.Count <= 0)
                    {
                        this.disposeCallDepthStackByMethodName(@"URL");
                    }
                }
            }
            return URLBase(_value, useDefaultValue);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string URLBase([In]string _value, [In][DefaultParameterValue(true)]bool useDefaultValue)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            bool callerPublisherDeclared = false;
            string retVal;

            try{
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::URL", 34);

                callerPublisherDeclared = ManagedSessionState.EnterPublisherScope(@"class:PF_RenraroAddInControlContract.URL", 116, @"Renraro");
                #region AddVariable origin
                #region Pre event handling
                // Run the pre-event delegate list

                if (URLPreDelegate != null || URLPostDelegate != null)
                {
                    e = new XppPrePostArgs(this);

                    if (URLPreDelegate != null)
                    {
                        e.addArg(@"_value",_value);

                        // Run the pre-event delegate

                        URLPreDelegate(e);

                        // Assign potentially modified by-refs back to the input parameters

                        _value = CastHelper.ObjectToString(e.getArg(@"_value"));
                    }
                }
                #endregion
                if (!useDefaultValue)
                {
                    urlProperty.parmValue(_value);
                }
                retVal = CastHelper.ObjectToString(urlProperty.parmValue());
                #region Post event handling
                if (URLPostDelegate != null)
                {
                    e.setArg(@"_value",_value);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(retVal);
                    URLPostDelegate(e);
                    retVal = CastHelper.ObjectToString(e.getReturnValue());
                }
                #endregion

                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::URL", 34);

                if (callerPublisherDeclared)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:PF_RenraroAddInControlContract.URL", 116, @"Renraro");
                }
            }
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"CustomWidth")]
        public virtual int CustomWidth([In]int _value, [In][DefaultParameterValue(true)]bool useDefaultValue)
        {
            if (useDefaultValue)
            {
                _value = CastHelper.ObjectToInt(customWidthProperty.parmValue());
            }
            if (PF_RenraroAddInControlContractCoCHelper.CustomWidthList.Count > 0)
            {
                Stack<int> callIndices = null;
                try
                {
                    callIndices = this.callDepthStackByMethodName(@"CustomWidth");
                    callIndices.Push(0);
                    {
                        return PF_RenraroAddInControlContractCoCHelper.CustomWidthInvoker(this, _value, useDefaultValue);
                    }
                }
                finally
                {
                    callIndices.Pop();
                    if (callIndices.Count <= 0)
                    {
                        this.disposeCallDepthStackByMethodName(@"CustomWidth");
                    }
                }
            }
            return CustomWidthBase(_value, useDefaultValue);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public int CustomWidthBase([In]int _value, [In][DefaultParameterValue(true)]bool useDefaultValue)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            bool callerPublisherDeclared = false;
            int retVal;

            try{
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::CustomWidth", 50);

                callerPublisherDeclared = ManagedSessionState.EnterPublisherScope(@"class:PF_RenraroAddInControlContract.CustomWidth", 116, @"Renraro");
                #region AddVariable origin
                #region Pre event handling
                // Run the pre-event delegate list

                if (CustomWidthPreDelegate != null || CustomWidthPostDelegate != null)
                {
                    e = new XppPrePostArgs(this);

                    if (CustomWidthPreDelegate != null)
                    {
                        e.addArg(@"_value",_value);

                        // Run the pre-event delegate

                        CustomWidthPreDelegate(e);

                        // Assign potentially modified by-refs back to the input parameters

                        _value = CastHelper.ObjectToInt(e.getArg(@"_value"));
                    }
                }
                #endregion
                if (!useDefaultValue)
                {
                    customWidthProperty.parmValue(_value);
                }
                retVal = CastHelper.ObjectToInt(customWidthProperty.parmValue());
                #region Post event handling
                if (CustomWidthPostDelegate != null)
                {
                    e.setArg(@"_value",_value);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(retVal);
                    CustomWidthPostDelegate(e);
                    retVal = CastHelper.ObjectToInt(e.getReturnValue());
                }
                #endregion

                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::CustomWidth", 50);

                if (callerPublisherDeclared)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:PF_RenraroAddInControlContract.CustomWidth", 116, @"Renraro");
                }
            }
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(@"CustomHeight")]
        public virtual int CustomHeight([In]int _value, [In][DefaultParameterValue(true)]bool useDefaultValue)
        {
            if (useDefaultValue)
            {
                _value = CastHelper.ObjectToInt(customHeightProperty.parmValue());
            }
            if (PF_RenraroAddInControlContractCoCHelper.CustomHeightList.Count > 0)
            {
                Stack<int> callIndices = null;
                try
                {
                    callIndices = this.callDepthStackByMethodName(@"CustomHeight");
                    callIndices.Push(0);
                    {
                        return PF_RenraroAddInControlContractCoCHelper.CustomHeightInvoker(this, _value, useDefaultValue);
                    }
                }
                finally
                {
                    callIndices.Pop();
                    if (callIndices.Count <= 0)
                    {
                        this.disposeCallDepthStackByMethodName(@"CustomHeight");
                    }
                }
            }
            return CustomHeightBase(_value, useDefaultValue);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public int CustomHeightBase([In]int _value, [In][DefaultParameterValue(true)]bool useDefaultValue)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            bool callerPublisherDeclared = false;
            int retVal;

            try{
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::CustomHeight", 66);

                callerPublisherDeclared = ManagedSessionState.EnterPublisherScope(@"class:PF_RenraroAddInControlContract.CustomHeight", 116, @"Renraro");
                #region AddVariable origin
                #region Pre event handling
                // Run the pre-event delegate list

                if (CustomHeightPreDelegate != null || CustomHeightPostDelegate != null)
                {
                    e = new XppPrePostArgs(this);

                    if (CustomHeightPreDelegate != null)
                    {
                        e.addArg(@"_value",_value);

                        // Run the pre-event delegate

                        CustomHeightPreDelegate(e);

                        // Assign potentially modified by-refs back to the input parameters

                        _value = CastHelper.ObjectToInt(e.getArg(@"_value"));
                    }
                }
                #endregion
                if (!useDefaultValue)
                {
                    customHeightProperty.parmValue(_value);
                }
                retVal = CastHelper.ObjectToInt(customHeightProperty.parmValue());
                #region Post event handling
                if (CustomHeightPostDelegate != null)
                {
                    e.setArg(@"_value",_value);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(retVal);
                    CustomHeightPostDelegate(e);
                    retVal = CastHelper.ObjectToInt(e.getReturnValue());
                }
                #endregion

                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::CustomHeight", 66);

                if (callerPublisherDeclared)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:PF_RenraroAddInControlContract.CustomHeight", 116, @"Renraro");
                }
            }
            return retVal;
        }

        [DebuggerHidden()]
        public static PF_RenraroAddInControlContract construct()
        {
            if (PF_RenraroAddInControlContractCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (PF_RenraroAddInControlContract.callDepthStackConstruct == null)
                    {
                        PF_RenraroAddInControlContract.callDepthStackConstruct = new Stack<int>();
                    }
                    PF_RenraroAddInControlContract.callDepthStackConstruct.Push(0);
                    {
                        return PF_RenraroAddInControlContractCoCHelper.constructInvoker(null);
                    }
                }
                finally
                {
                    PF_RenraroAddInControlContract.callDepthStackConstruct.Pop();
                    if (PF_RenraroAddInControlContract.callDepthStackConstruct.Count <= 0)
                    {
                        PF_RenraroAddInControlContract.callDepthStackConstruct = null;
                    }
                }
            }
            return PF_RenraroAddInControlContract.constructBase();
        }

        public static PF_RenraroAddInControlContract constructBase()
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            bool callerPublisherDeclared = false;
            PF_RenraroAddInControlContract v;

            try{
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::construct", 75);

                callerPublisherDeclared = ManagedSessionState.EnterPublisherScope(@"class:PF_RenraroAddInControlContract.construct", 116, @"Renraro");
                #region AddVariable origin
                #region Pre event handling
                // Run the pre-event delegate list

                if (constructPreDelegate != null || constructPostDelegate != null)
                {
                    e = new XppPrePostArgs(null);

                    if (constructPreDelegate != null)
                    {

                        // Run the pre-event delegate

                        constructPreDelegate(e);
                    }
                }
                #endregion
                v = new PF_RenraroAddInControlContract();
                #region Post event handling
                if (constructPostDelegate != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(v);
                    constructPostDelegate(e);
                    v = (PF_RenraroAddInControlContract)e.getReturnValue();
                }
                #endregion

                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxClass_PF_RenraroAddInControlContract.xpp", "Dynamics.AX.Application.PF_RenraroAddInControlContract::construct", 75);

                if (callerPublisherDeclared)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:PF_RenraroAddInControlContract.construct", 116, @"Renraro");
                }
            }
            return v;
        }

        private Stack<int> callDepthStackByMethodName(string methodName)
        {
            if (this.callDepthStackDictionary == null)
            {
                this.callDepthStackDictionary = new Dictionary<string, Stack<int>>();
            }
            Stack<int> s;
            if (!this.callDepthStackDictionary.TryGetValue(methodName, out s))
            {
                s = new Stack<int>();
                this.callDepthStackDictionary.Add(methodName, s);
            }
            return s;
        }

        private void disposeCallDepthStackByMethodName(string methodName)
        {
            this.callDepthStackDictionary.Remove(methodName);
        }

        public static Stack<int> callDepthStackConstruct
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(PF_RenraroAddInControlContract).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(PF_RenraroAddInControlContract).TypeHandle.Value, 1), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(PF_RenraroAddInControlContract), this);
            }
        }

        /// <summary>
        /// Required for the internal datacontract serialization/deserialization infrastructure.
        /// </summary>
        [OnDeserializing()]
        private void onDeserialisedInitialization(StreamingContext _context)
        {
            __InitFields();
        }

        [System.Runtime.Serialization.DataMember(Name = @"URL")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_URL
        {
            get
            {
                return URL(null, true);
            }
            set
            {
                URL(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = @"CustomWidth")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_CustomWidth
        {
            get
            {
                return CustomWidth(0, true);
            }
            set
            {
                CustomWidth(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = @"CustomHeight")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_CustomHeight
        {
            get
            {
                return CustomHeight(0, true);
            }
            set
            {
                CustomHeight(value, false);
            }
        }
    }
}
