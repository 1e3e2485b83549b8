using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public partial class PF_RenraroAddInControlPart
        : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int CLASSSTR_CLASSID;

        #region DataSources

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EcoResProduct _EcoResProduct;

        public FormDataSource EcoResProduct_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _EcoResProduct_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _EcoResProduct_qr;

        #endregion

        #region DataSources

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EcoResProductMaster _EcoResProduct_EcoResProductMaster;

        public FormDataSource EcoResProduct_EcoResProductMaster_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _EcoResProduct_EcoResProductMaster_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _EcoResProduct_EcoResProductMaster_qr;

        #endregion

        #region DataSources

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EcoResDistinctProduct _EcoResProduct_EcoResDistinctProduct;

        public FormDataSource EcoResProduct_EcoResDistinctProduct_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _EcoResProduct_EcoResDistinctProduct_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _EcoResProduct_EcoResDistinctProduct_qr;

        #endregion

        #region DataSources

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EcoResDistinctProductVariant _EcoResProduct_EcoResDistinctProductVariant;

        public FormDataSource EcoResProduct_EcoResDistinctProductVariant_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _EcoResProduct_EcoResDistinctProductVariant_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _EcoResProduct_EcoResDistinctProductVariant_qr;

        #endregion

        #region ControlMember

        public PF_RenraroAddInControl PF_RenraroAddInControl;

        #endregion

        public Form form;

        public PF_RenraroAddInControlPart element;

        private xArgs xArgs;

        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;


        /// <summary>
        /// Auto generated constructor
        /// </summary>
        public PF_RenraroAddInControlPart()
        {
            this.__InitFields();

            Args a = new Args();
            a.name("PF_RenraroAddInControlPart");


            this.__SetupArgs(a);
        }


        /// <summary>
        /// Auto generated method
        /// </summary>
        private void __InitFields()
        {
        }

        public override int handle()
        {
            return PF_RenraroAddInControlPart.CLASSSTR_CLASSID;
        }

        public override int kernelhandle()
        {
            return PF_RenraroAddInControlPart.CLASSSTR_CLASSID;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static PF_RenraroAddInControlPart()
        {
            try
            {
                CLASSSTR_CLASSID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.PF_RenraroAddInControlPart");
            }
            catch (Exception e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }


        /// <summary>
        /// Auto generated method.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart::__InitMember", 0u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlPart.__InitMember", 116, "Renraro");

                EcoResProduct_ds = this.dataSource("EcoResProduct") as PF_RenraroAddInControlPart_EcoResProduct;

                EcoResProduct_EcoResProductMaster_ds = this.dataSource("EcoResProduct_EcoResProductMaster") as FormDataSource;

                EcoResProduct_EcoResDistinctProduct_ds = this.dataSource("EcoResProduct_EcoResDistinctProduct") as FormDataSource;

                EcoResProduct_EcoResDistinctProductVariant_ds = this.dataSource("EcoResProduct_EcoResDistinctProductVariant") as FormDataSource;

                PF_RenraroAddInControl = this.control(this.controlId(nameof(PF_RenraroAddInControl))) as PF_RenraroAddInControl;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart::__InitMember", 0u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlPart.__InitMember", 116, "Renraro");
                }
            }
        }

        /// <summary>
        /// Auto generated method.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart::__InitDataMethods", 0u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlPart.__InitDataMethods", 116, "Renraro");

                this.addDisplayMethod("displayProductName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductName"), 0, "EcoResProduct", true);
                this.addDisplayMethod("productImage", 1, 7, 0, 0, "EcoResProduct", true);
                this.addDisplayMethod("productImageThumbnail", 1, 7, 0, 0, "EcoResProduct", true);
                this.addDisplayMethod("numberOfProductVariant", 1, 1, 0, 0, "EcoResProduct", true);
                this.addDisplayMethod("hasRelatedProducts", 1, 4, 0, 0, "EcoResProduct", true);
                this.addDisplayMethod("productSubtype", 1, 4, 0, 0, "EcoResProduct", true);
                this.addDisplayMethod("releasedItemId", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("ItemId"), 0, "EcoResProduct", true);
                this.addDisplayMethod("title", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductTitle"), 0, "EcoResProduct", true);
                this.addDisplayMethod("displayProductName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductName"), 0, "EcoResProduct_EcoResProductMaster", true);
                this.addDisplayMethod("productImage", 1, 7, 0, 0, "EcoResProduct_EcoResProductMaster", true);
                this.addDisplayMethod("productImageThumbnail", 1, 7, 0, 0, "EcoResProduct_EcoResProductMaster", true);
                this.addDisplayMethod("numberOfProductVariant", 1, 1, 0, 0, "EcoResProduct_EcoResProductMaster", true);
                this.addDisplayMethod("hasRelatedProducts", 1, 4, 0, 0, "EcoResProduct_EcoResProductMaster", true);
                this.addDisplayMethod("productSubtype", 1, 4, 0, 0, "EcoResProduct_EcoResProductMaster", true);
                this.addDisplayMethod("releasedItemId", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("ItemId"), 0, "EcoResProduct_EcoResProductMaster", true);
                this.addDisplayMethod("title", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductTitle"), 0, "EcoResProduct_EcoResProductMaster", true);
                this.addDisplayMethod("displayProductName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductName"), 0, "EcoResProduct_EcoResDistinctProduct", true);
                this.addDisplayMethod("productImage", 1, 7, 0, 0, "EcoResProduct_EcoResDistinctProduct", true);
                this.addDisplayMethod("productImageThumbnail", 1, 7, 0, 0, "EcoResProduct_EcoResDistinctProduct", true);
                this.addDisplayMethod("numberOfProductVariant", 1, 1, 0, 0, "EcoResProduct_EcoResDistinctProduct", true);
                this.addDisplayMethod("hasRelatedProducts", 1, 4, 0, 0, "EcoResProduct_EcoResDistinctProduct", true);
                this.addDisplayMethod("productSubtype", 1, 4, 0, 0, "EcoResProduct_EcoResDistinctProduct", true);
                this.addDisplayMethod("releasedItemId", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("ItemId"), 0, "EcoResProduct_EcoResDistinctProduct", true);
                this.addDisplayMethod("title", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductTitle"), 0, "EcoResProduct_EcoResDistinctProduct", true);
                this.addDisplayMethod("displayProductName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductName"), 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                this.addDisplayMethod("displayProductName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductName"), 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                this.addDisplayMethod("productImage", 1, 7, 0, 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                this.addDisplayMethod("productImageThumbnail", 1, 7, 0, 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                this.addDisplayMethod("numberOfProductVariant", 1, 1, 0, 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                this.addDisplayMethod("hasRelatedProducts", 1, 4, 0, 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                this.addDisplayMethod("productSubtype", 1, 4, 0, 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                this.addDisplayMethod("releasedItemId", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("ItemId"), 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                this.addDisplayMethod("title", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("EcoResProductTitle"), 0, "EcoResProduct_EcoResDistinctProductVariant", true);
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions ??= Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(nameof(PF_RenraroAddInControlPart));
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart::__InitDataMethods", 0u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlPart.__InitDataMethods", 116, "Renraro");
                }
            }
        }

        public override void init()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart::init", 0u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlPart.init", 116, "Renraro");

                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted(nameof(init), this);

                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        PF_RenraroAddInControlPart.__InitializeExtDesign(this);
                    }
                    base.init();
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded(nameof(init), this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart::init", 0u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlPart.init", 116, "Renraro");
                }
            }
        }


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart), this);
            }
        }


        private EcoResProduct EcoResProduct
        {
            get
            {
                if (this._EcoResProduct is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct");

                    if (fos is null)
                        return new EcoResProduct();

                    this._EcoResProduct = fos.cursor() as EcoResProduct;
                }

                return this._EcoResProduct;
            }
            set
            {
                this._EcoResProduct = value;
            }
        }

        private Query EcoResProduct_q
        {
            get
            {
                if (this._EcoResProduct_q is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct");

                    this._EcoResProduct_q = ((FormDataSource)fos).query() as Query;
                }

                return this._EcoResProduct_q;
            }
            set
            {
                this._EcoResProduct_q = value;
            }
        }

        private QueryRun EcoResProduct_qr
        {
            get
            {
                if (this._EcoResProduct_qr is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct");

                    this._EcoResProduct_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }

                return this._EcoResProduct_qr;
            }
            set
            {
                this._EcoResProduct_qr = value;
            }
        }

        private EcoResProductMaster EcoResProduct_EcoResProductMaster
        {
            get
            {
                if (this._EcoResProduct_EcoResProductMaster is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResProductMaster");

                    if (fos is null)
                        return new EcoResProductMaster();

                    this._EcoResProduct_EcoResProductMaster = fos.cursor() as EcoResProductMaster;
                }

                return this._EcoResProduct_EcoResProductMaster;
            }
            set
            {
                this._EcoResProduct_EcoResProductMaster = value;
            }
        }

        private Query EcoResProduct_EcoResProductMaster_q
        {
            get
            {
                if (this._EcoResProduct_EcoResProductMaster_q is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResProductMaster");

                    this._EcoResProduct_EcoResProductMaster_q = ((FormDataSource)fos).query() as Query;
                }

                return this._EcoResProduct_EcoResProductMaster_q;
            }
            set
            {
                this._EcoResProduct_EcoResProductMaster_q = value;
            }
        }

        private QueryRun EcoResProduct_EcoResProductMaster_qr
        {
            get
            {
                if (this._EcoResProduct_EcoResProductMaster_qr is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResProductMaster");

                    this._EcoResProduct_EcoResProductMaster_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }

                return this._EcoResProduct_EcoResProductMaster_qr;
            }
            set
            {
                this._EcoResProduct_EcoResProductMaster_qr = value;
            }
        }

        private EcoResDistinctProduct EcoResProduct_EcoResDistinctProduct
        {
            get
            {
                if (this._EcoResProduct_EcoResDistinctProduct is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResDistinctProduct");

                    if (fos is null)
                        return new EcoResDistinctProduct();

                    this._EcoResProduct_EcoResDistinctProduct = fos.cursor() as EcoResDistinctProduct;
                }

                return this._EcoResProduct_EcoResDistinctProduct;
            }
            set
            {
                this._EcoResProduct_EcoResDistinctProduct = value;
            }
        }

        private Query EcoResProduct_EcoResDistinctProduct_q
        {
            get
            {
                if (this._EcoResProduct_EcoResDistinctProduct_q is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResDistinctProduct");

                    this._EcoResProduct_EcoResDistinctProduct_q = ((FormDataSource)fos).query() as Query;
                }

                return this._EcoResProduct_EcoResDistinctProduct_q;
            }
            set
            {
                this._EcoResProduct_EcoResDistinctProduct_q = value;
            }
        }

        private QueryRun EcoResProduct_EcoResDistinctProduct_qr
        {
            get
            {
                if (this._EcoResProduct_EcoResDistinctProduct_qr is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResDistinctProduct");

                    this._EcoResProduct_EcoResDistinctProduct_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }

                return this._EcoResProduct_EcoResDistinctProduct_qr;
            }
            set
            {
                this._EcoResProduct_EcoResDistinctProduct_qr = value;
            }
        }

        private EcoResDistinctProductVariant EcoResProduct_EcoResDistinctProductVariant
        {
            get
            {
                if (this._EcoResProduct_EcoResDistinctProductVariant is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResDistinctProductVariant");

                    if (fos is null)
                        return new EcoResDistinctProductVariant();

                    this._EcoResProduct_EcoResDistinctProductVariant = fos.cursor() as EcoResDistinctProductVariant;
                }

                return this._EcoResProduct_EcoResDistinctProductVariant;
            }
            set
            {
                this._EcoResProduct_EcoResDistinctProductVariant = value;
            }
        }

        private Query EcoResProduct_EcoResDistinctProductVariant_q
        {
            get
            {
                if (this._EcoResProduct_EcoResDistinctProductVariant_q is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResDistinctProductVariant");

                    this._EcoResProduct_EcoResDistinctProductVariant_q = ((FormDataSource)fos).query() as Query;
                }

                return this._EcoResProduct_EcoResDistinctProductVariant_q;
            }
            set
            {
                this._EcoResProduct_EcoResDistinctProductVariant_q = value;
            }
        }

        private QueryRun EcoResProduct_EcoResDistinctProductVariant_qr
        {
            get
            {
                if (this._EcoResProduct_EcoResDistinctProductVariant_qr is null)
                {
                    FormObjectSet fos = this.dataSource("EcoResProduct_EcoResDistinctProductVariant");

                    this._EcoResProduct_EcoResDistinctProductVariant_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }

                return this._EcoResProduct_EcoResDistinctProductVariant_qr;
            }
            set
            {
                this._EcoResProduct_EcoResDistinctProductVariant_qr = value;
            }
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;

            if (this.xArgs.@object() is null)
                this.xArgs.name("PF_RenraroAddInControlPart");

            this.element = this;
            base.@new(this.xArgs);

            this.form = base.form();
            this.RegisterXppILImplementation("Forms.PF_RenraroAddInControlPart");
        }

        /// <summary>
        /// public PF_RenraroAddInControlPart
        /// (
        /// xArgs _args
        /// )
        /// Constructor
        /// </summary>
        /// <param name="_args">
        /// _args are used in the base class call
        /// </param>
        public PF_RenraroAddInControlPart(xArgs _args)
        {
            this.__InitFields();
            this.__SetupArgs(_args);
        }

        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool inPublisherScope = false;
            Form result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart::__InitializeExtDesign", 39u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlPart.__InitializeExtDesign", 116, "Renraro");

                Form buildForm = formRun.form();

                FormBuildDesign design = null;
                PF_RenraroAddInControlBuild addInControl = null;

                design = buildForm.design();

                addInControl = (PF_RenraroAddInControlBuild)design.addControlEx("PF_RenraroAddInControl", "PF_RenraroAddInControl", null, true);

                addInControl.autoDeclaration(true);

                addInControl.name("PF_RenraroAddInControl");

                result = buildForm;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart::__InitializeExtDesign", 39u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlPart.__InitializeExtDesign", 116, "Renraro");
                }
            }

            return result;
        }


        #region Datasource PF_RenraroAddInControlPart.EcoResProduct

        class PF_RenraroAddInControlPart_EcoResProduct : FormDataSource
        {
            private PF_RenraroAddInControlPart form;
            private PF_RenraroAddInControlPart element;

            public PF_RenraroAddInControlPart_EcoResProduct(IntPtr _handle, object _formRun) : base(_handle)
            {
                this.form = (PF_RenraroAddInControlPart)_formRun;
                this.element = this.form;
            }

            public PF_RenraroAddInControlPart_EcoResProduct()
            {
            }

            public PF_RenraroAddInControlPart_EcoResProduct(IntPtr _handle) : base(_handle)
            {
            }


            [DebuggerHidden]
            public override int active()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "EcoResProduct", "PF_RenraroAddInControlPart"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "EcoResProduct", "PF_RenraroAddInControlPart");
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", new object[] { this }));
                }

                return _active();
            }

            public int _active()
            {
                bool inPublisherScope = false;
                int retval;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart+EcoResProduct::active", 22u);
                    inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:PF_RenraroAddInControlPart.active", 116, "Renraro");

                    retval = base.active();

                    Microsoft.Dynamics.Ax.Xpp.Common callerRecord = element.args().record();

                    if (callerRecord == null)
                    {
                        callerRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                        callerRecord.SetNullCursor();
                    }

                    form.PF_RenraroAddInControl.setCurrentRecord(callerRecord);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/RenraroAddInD365FO\\AxForm_PF_RenraroAddInControlPart.xpp", "Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart+EcoResProduct::active", 22u);
                    if (inPublisherScope)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:PF_RenraroAddInControlPart.active", 116, "Renraro");
                    }
                }

                return retval;
            }

        }
        #endregion

        public class PF_RenraroAddInControlPartCoCHelper
        {
            static PF_RenraroAddInControlPartCoCHelper()
            {
            }
        }
    }
}
