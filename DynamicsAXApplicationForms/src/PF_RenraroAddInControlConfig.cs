namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;

    [
        CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)
    ]
    public class PF_RenraroAddInControlConfig : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int CLASSSTR_CLASSID;
        public static XppPrePostDelegate PreHandler;
        public static XppPrePostDelegate PostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __PrePostReentrancyTracker;
        public PF_RenraroAddInControlFieldLookup fieldLookupDelegate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.PF_RenraroAddInControlConfig _PF_RenraroAddInControlConfig;
        public FormDataSource PF_RenraroAddInControlConfig_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _PF_RenraroAddInControlConfig_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _PF_RenraroAddInControlConfig_qr;
        public Form form;
        public Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig element;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        private xArgs xArgs;

        public PF_RenraroAddInControlConfig()
        {
            this.__InitFields();
            Args args = new Args();

            args.name("PF_RenraroAddInControlConfig");
            this.__SetupArgs(args);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return CLASSSTR_CLASSID;
        }

        public override int kernelhandle()
        {
            return CLASSSTR_CLASSID;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static PF_RenraroAddInControlConfig()
        {
            try 
            {
                CLASSSTR_CLASSID = PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.PF_RenraroAddInControlConfig");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// <summary>
        /// Sets default fieldlookup
        /// </summary>
        /// <returns>
        /// The <c>fieldlookup</c>
        /// </returns>
        [
            DebuggerHidden
        ]
        public PF_RenraroAddInControlFieldLookup fieldLookup()
        {
            if ((PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldLookupList.Count <= 0))
            {
                return this._fieldLookup();
            }

            Stack<int> _localTracker = default;

            try 
            {
                _localTracker = this.__GetPrePostTracker("fieldLookup");
                _localTracker.Push(0);

                return PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.invokeFieldLookupChainFrom(this);
            }
            finally
            {
                _localTracker.Pop();

                if ((_localTracker.Count <= 0))
                {
                    this.__RemovePrePostTracker("fieldLookup");
                }
            }
        }

        /// <summary>
        /// Sets default fieldlookup
        /// </summary>
        /// <returns>
        /// The <c>fieldlookup</c>
        /// </returns>
        public PF_RenraroAddInControlFieldLookup _fieldLookup()
        {
            XppPrePostArgs __preHandlerArgs = default;
            bool inPublisherScope = false;
            PF_RenraroAddInControlFieldLookup __result;

            try 
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::fieldLookup", 14U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlConfig.fieldLookup", 116, "Renraro");

                if (((PF_RenraroAddInControlConfig.PreHandler != null) || (PF_RenraroAddInControlConfig.PostHandler != null)))
                {
                    __preHandlerArgs = new XppPrePostArgs(this);
                    if ((PF_RenraroAddInControlConfig.PreHandler != null))
                    {
                        PF_RenraroAddInControlConfig.PreHandler(__preHandlerArgs);
                    }
                }

                if (!TrueFalseHelper.TrueFalse(this.fieldLookupDelegate))
                {
                    this.fieldLookupDelegate = PF_RenraroAddInControlFieldLookup.construct();
                }

                __result = this.fieldLookupDelegate;

                if ((PF_RenraroAddInControlConfig.PostHandler != null))
                {
                    __preHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __preHandlerArgs.setReturnValue(__result);
                    PF_RenraroAddInControlConfig.PostHandler(__preHandlerArgs);
                    __result = ((PF_RenraroAddInControlFieldLookup)(__preHandlerArgs.getReturnValue()));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::fieldLookup", 14U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlConfig.fieldLookup", 116, "Renraro");
                }
            }

            return __result;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool inPublisherScope = false;

            try 
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::__InitMember", 0U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlConfig.__InitMember", 116, "Renraro");
                this.PF_RenraroAddInControlConfig_ds = ((FormDataSource)(this.dataSource("PF_RenraroAddInControlConfig")));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::__InitMember", 0U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlConfig.__InitMember", 116, "Renraro");
                }
            }

        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool inPublisherScope = false;

            try 
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::__InitDataMethods", 0U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlConfig.__InitDataMethods", 116, "Renraro");
                this.addDisplayMethod("tableName", 2, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("PF_RenraroAddInControlTableName"), 0, "PF_RenraroAddInControlConfig", true);
                this.addDisplayMethod("fieldName", 2, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("PF_RenraroAddInControlFieldName"), 0, "PF_RenraroAddInControlConfig", true);

                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("PF_RenraroAddInControlConfig");
                }

                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::__InitDataMethods", 0U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlConfig.__InitDataMethods", 116, "Renraro");
                }
            }

        }

        /// <summary>
        /// Describes the operations to run initially when form is executed
        /// </summary>
        public override void init()
        {
            bool inPublisherScope = false;

            try 
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::init", 0U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlConfig.init", 116, "Renraro");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);

                try 
                {
                    using (var cleanup = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        PF_RenraroAddInControlConfig.__InitializeExtDesign(this);
                    }

                    base.init();
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::init", 0U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlConfig.init", 116, "Renraro");
                }
            }

        }

        private Stack<int> __GetPrePostTracker(string method)
        {
            Stack<int> methodReentrancyTracker = default;

            if ((this.__PrePostReentrancyTracker == null))
            {
                this.__PrePostReentrancyTracker = new Dictionary<string, Stack<int>>();
            }

            if ((this.__PrePostReentrancyTracker.TryGetValue(method, out methodReentrancyTracker)))
            {
                return methodReentrancyTracker;
            }

            methodReentrancyTracker = new Stack<int>();
            this.__PrePostReentrancyTracker.Add(method, methodReentrancyTracker);

            return methodReentrancyTracker;
        }

        private void __RemovePrePostTracker(string method)
        {
            this.__PrePostReentrancyTracker.Remove(method);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(PF_RenraroAddInControlConfig), this);
            }
        }


        private Dynamics.AX.Application.PF_RenraroAddInControlConfig controlConfig
        {
            get
            {
                if (this._PF_RenraroAddInControlConfig == null)
                {
                    FormObjectSet data = this.dataSource("PF_RenraroAddInControlConfig");

                    if ((data == null))
                    {
                        return new Dynamics.AX.Application.PF_RenraroAddInControlConfig();
                    }

                    this._PF_RenraroAddInControlConfig = data.cursor() as Dynamics.AX.Application.PF_RenraroAddInControlConfig;
                }

                return this._PF_RenraroAddInControlConfig;
            }
            set
            {
                this._PF_RenraroAddInControlConfig = value;
            }
        }

        private Query PF_RenraroAddInControlConfig_q
        {
            get
            {
                if (this._PF_RenraroAddInControlConfig_q == null)
                {
                    FormObjectSet data = this.dataSource("PF_RenraroAddInControlConfig");
                    this._PF_RenraroAddInControlConfig_q = ((FormDataSource)(data)).query();
                }

                return this._PF_RenraroAddInControlConfig_q;
            }
            set
            {
                this._PF_RenraroAddInControlConfig_q = value;
            }
        }

        private QueryRun PF_RenraroAddInControlConfig_qr
        {
            get
            {
                if (this._PF_RenraroAddInControlConfig_qr == null)
                {
                    FormObjectSet data = this.dataSource("PF_RenraroAddInControlConfig");
                    this._PF_RenraroAddInControlConfig_qr = ((FormDataSource)(data)).queryRun();
                }

                return this._PF_RenraroAddInControlConfig_qr;
            }
            set
            {
                this._PF_RenraroAddInControlConfig_qr = value;
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;

            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("PF_RenraroAddInControlConfig");
            }

            this.element = this;
            this.@new(this.xArgs);
            this.form = base.form();

            RegisterXppILImplementation("Forms.PF_RenraroAddInControlConfig");
        }

        public PF_RenraroAddInControlConfig(xArgs args)
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }

        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool inPublisherScope = false;
            Form __result;

            try 
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::__InitializeExtDesign", 49U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlConfig.__InitializeExtDesign", 116, "Renraro");
                Form __form = formRun.form();
                FormBuildDesign __design = null;
                FormBuildControl __formBuildControl = null;
                QuickFilterControlBuild __quickFilterControl = null;
                __design = __form.design();
                __formBuildControl = __design.control("CustomFilterGroup");
                __quickFilterControl = ((QuickFilterControlBuild)(__formBuildControl.addControlEx("QuickFilterControl", "QuickFilterControl", null, true)));
                __quickFilterControl.name("QuickFilterControl");
                __quickFilterControl.targetControlName("Grid");
                __quickFilterControl.defaultColumnName("tableName");
                __result = __form;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig::__InitializeExtDesign", 49U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlConfig.__InitializeExtDesign", 116, "Renraro");
                }
            }

            return __result;
        }


        private class fieldName : FormStringControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private PF_RenraroAddInControlConfig _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private PF_RenraroAddInControlConfig _element;

            private PF_RenraroAddInControlConfig form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private PF_RenraroAddInControlConfig element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public fieldName()
            {
            }

            public fieldName(System.IntPtr _wrapped, object _FormRun) : 
                    base(_wrapped)
            {
                this.form = (PF_RenraroAddInControlConfig)_FormRun;
                this.element = this.form;
            }

            public fieldName(System.IntPtr _wrapped) : 
                    base(_wrapped)
            {
            }

            public override void lookup()
            {
                bool inPublisherScope = false;

                try 
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig+fieldName::lookup", 24U);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlConfig.lookup", 116, "Renraro");
                    this.element.fieldLookup().lookupField(this, this.form.controlConfig.ReferenceTableId, TableScope.IncludeBaseTables, false, true, true);
                    this.form.PF_RenraroAddInControlConfig_ds.refresh();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlConfig.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig+fieldName::lookup", 24U);
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlConfig.lookup", 116, "Renraro");
                    }
                }

            }
        }

        
        public class PF_RenraroAddInControlConfigCoCHelper
        {
            public static List<PF_RenraroAddInControlConfig.fieldLookupChainDelegate> fieldLookupList = new List<PF_RenraroAddInControlConfig.fieldLookupChainDelegate>(4);

            public static List<System.Type> fieldLookupTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static PF_RenraroAddInControlFieldLookup invokeFieldLookupChainFrom(PF_RenraroAddInControlConfig instance)
            {
                Stack<int> tracker = instance.__GetPrePostTracker("fieldLookup");

                if (((tracker != null) && (PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldLookupList != null)))
                {
                    if ((tracker.Count > 0))
                    {
                        int topOfStack = tracker.Peek();
                        if ((topOfStack < PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldLookupList.Count))
                        {
                            while ((topOfStack < PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldLookupTypeList.Count))
                            {
                                if (instance.GetType().Equals(PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldLookupTypeList[topOfStack])
                                    || instance.GetType().IsSubclassOf(PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldLookupTypeList[topOfStack]))
                                {
                                    break;
                                }

                                topOfStack = (topOfStack + 1);
                            }

                            if ((topOfStack < PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldLookupList.Count))
                            {
                                PF_RenraroAddInControlConfig.fieldLookupChainDelegate extensionMethodInChain = PF_RenraroAddInControlConfig.PF_RenraroAddInControlConfigCoCHelper.fieldLookupList[topOfStack];
                                tracker.Pop();
                                tracker.Push((topOfStack + 1));

                                return extensionMethodInChain(instance);
                            }
                            else
                            {
                                tracker.Pop();
                                tracker.Push(topOfStack);
                            }
                        }
                    }
                }

                return instance._fieldLookup();
            }
        }

        /// <summary>
        /// Signature of extension method fieldLookup
        /// </summary>
        /// <param name="p0">
        /// The parameter of type <c>PF_RenraroAddInControlConfig</c>
        /// </param>
        /// <returns>
        /// The <c>fieldlookup</c>
        /// </returns>
        public delegate PF_RenraroAddInControlFieldLookup fieldLookupChainDelegate(PF_RenraroAddInControlConfig p0);
    }
}
