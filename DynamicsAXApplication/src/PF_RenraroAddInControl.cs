/*
 * Renders an HTML template as a form container control whose string Key property carries a JSON
 * key identifying one record. setCurrentRecord builds that key from the record's table id and the
 * value of the field its table configuration names, then stores it through Key. The client later
 * sends the key back to GetImage, which resolves it to a URL and returns JSON with that URL and
 * the pane size. The record field is shared state between the two, so GetImage sizes the pane
 * using the table of the record most recently set.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;

    [FormControlAttribute(@"PF_RenraroAddInControl", @"", nameof(PF_RenraroAddInControlBuild))]
    public class PF_RenraroAddInControl : FormTemplateContainerControl
    {
        private FormProperty keyProperty;
        /// <summary>
        /// Holds the last record given to setCurrentRecord; GetImage reads only its TableId.
        /// </summary>
        private Common record = new Common();
    
        protected PF_RenraroAddInControl(FormBuildControl _build, FormRun _formRun)
        {
            @new(_build, _formRun);
        }

        protected void @new(FormBuildControl _build, FormRun _formRun)
        {
            base.@new((FormBuildContainerControl)_build, _formRun);
    
            this.setTemplateId(@"PF_RenraroAddInControl");
            this.setResourceBundleName(@"resources/html/PF_RenraroAddInControl");
    
            keyProperty = this.addProperty("Key", Types.String);
        }
    
        [FormPropertyAttribute(FormPropertyKind.Value, "Key")]
        public virtual string Key(string _keyValue, bool _useDefaultKeyValue = true)
        {
            // With the default true, the passed value is discarded and the current value is
            // written back, so the call acts as a read; callers pass false to store a new key.
            if (_useDefaultKeyValue)
            {
                _keyValue = CastHelper.ObjectToString(keyProperty.parmValue());
            }

            keyProperty.setValueOrBinding(_keyValue);
    
            return CastHelper.ObjectToString(keyProperty.parmValue());
        }

        public virtual void setCurrentRecord(Common _record)
        {
            PF_RenraroAddInControlKeyContract keyCon = new PF_RenraroAddInControlKeyContract();
            PF_RenraroAddInControlConfig config = PF_RenraroAddInControlConfig.find(_record.TableId);

            record = _record;

            // When no configuration row exists for the table, Key is not touched and keeps any
            // earlier key.
            if (TrueFalseHelper.TrueFalse(config)) {
                keyCon.TableId(_record.TableId, false);
                keyCon.RecordValue(PredefinedFunctions.ObjectToString(_record.LoadField(config.ReferenceFieldId)), false);
                this.Key(FormJsonSerializer.serializeClass(keyCon), false);
            }           
        }
    
        [FormCommandAttribute("GetImage")]
        public virtual string GetImage(string _key)
        {
            PF_RenraroAddInControlContract con  = PF_RenraroAddInControlContract.construct();          
            
            string url =
                 //need to resolve it before setting to the contract
                    PF_RenraroAddInControlUrlResolve.fromKeyContractJson(_key);

            con.URL(url, false);
            

            // The configuration comes from the last set record's table, not from the table id
            // inside _key.
            PF_RenraroAddInControlConfig config = PF_RenraroAddInControlConfig.find(record.TableId);
            con.CustomWidth(config.PaneWidth, false);
            con.CustomHeight(config.CustomHeight, false);
                      
            return FormJsonSerializer.serializeClass(con);          
        }
    }
}
