/*
 * Writes one named field of a use-application record into the shared _useApplicationBaseData store
 * and reports the outcome as a Result. Names it does not recognise go to the base component's
 * SetDataValue. The name is upper-cased to pick a case, and most cases then consult CanAutoLoad
 * and may call LoadByKey, so a write can pull stored data in before it compares. Each case accepts
 * one exact boxed type, writes only on a real change in the order dirty mark, assignment, change
 * notification, and refreshes the field's null flag on every accepted value. The component flags
 * IsValid and IsLoaded, NotifyParent and the SetProperty hand-off are used only by the APNO,
 * APUSEKEY and STAT cases, and APNO reaches APUSEKEY by calling this method again.
 */
namespace Welririx.CDR.Use {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Business;
    
    
    /// <summary>
    /// The interface file for the <see cref="UseApplication"/> component.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This is the base interface file for the <c>UseApplication</c> component.
    /// </para>
    /// <para>
    /// All changes made to this file will be overwritten.
    /// </para>
    /// </remarks>
    /// <nullRules>
    /// <rule propertyName="APUSEKEY">When the value of the "APNO" field is changed to the default value.</rule>
    /// </nullRules>
    public abstract partial class UseApplicationBase : Welririx.Core.Business.Component, IUseApplicationBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager {
        
        /// <summary>
        /// Sets one field of the record by name and returns a Result instead of throwing when the
        /// value has the wrong type. Each known field follows the same order: optionally load the
        /// record, check the boxed type, compare with the stored value, mark the field dirty and
        /// assign it, raise the change notification, then update the field's null flag. Unknown
        /// names go to the base component.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            // Result starts as Success and is replaced in only two places: a type-mismatch branch,
            // which builds an error Result, and the default branch, which takes whatever the base
            // returns. An accepted value therefore yields Success whether or not it changed
            // anything, so a caller cannot tell from the Result alone whether a write altered the
            // record or was a no-op.
            Result result = Result.Success;
            
            // Field names match without regard to case, because the name is upper-cased before the
            // switch. A null name throws NullReferenceException here before any case is reached.
            switch (name.ToUpper())
            {
                // ACTLVLTN is one of three decimal fields, with CALCVLTN and DECLVLTN, and these
                // three are the only fields this method rounds before storing. Decimal equality
                // ignores trailing zeros, so if 1.5 is stored and the caller passes 1.5000, the
                // inequality below is false and the field is neither marked dirty nor announced.
                case "ACTLVLTN":
                    // The record is loaded before the comparison so that the new value is compared
                    // against stored data, not against defaults. Whether a load is needed is
                    // decided by CanAutoLoad for this field name.
                    if (base.CanAutoLoad(name))
                    {
                        // LoadByKey runs before the type test, so even a value of the wrong type
                        // can cause the record to be loaded before the error Result is built.
                        // CanAutoLoad and the error message receive the name exactly as the caller
                        // spelled it, not the upper-cased copy used by the switch, so a call with
                        // "actlvltn" reaches CanAutoLoad in lower case.
                        base.LoadByKey();
                    }
                    // The type test uses "is" on the boxed value, so no numeric conversion
                    // happens. A boxed int or double passed for this decimal field fails the test
                    // and returns the invalid-value error. A null value also fails every "is" test
                    // in this method, so null is reported as invalid rather than clearing the
                    // field.
                    if (value is decimal)
                    {
                        // Comparing first means that setting a field to its current value does not
                        // mark it dirty and does not raise a change notification.
                        if ( ((decimal) value) != this._useApplicationBaseData.ACTLVLTN )
                        {
                            // The field is marked dirty before the new value is assigned, so code
                            // reached from the notification already sees it as dirty.
                            this._useApplicationBaseData.SetDirty("ACTLVLTN");
                            
                            // Decimal valuation fields are stored rounded to 4 decimal places. For
                            // example, 1234.567891 is stored as 1234.5679. Math.Round with no mode
                            // rounds halves to even, so 0.12345 becomes 0.1234 and 0.12355 becomes
                            // 0.1236. The comparison above uses the unrounded input, so the field
                            // is marked dirty whenever the raw input differs from the stored
                            // value.
                            this._useApplicationBaseData.ACTLVLTN = Math.Round((decimal)value, 4);
                            // The notification carries the stored, rounded value, not the value
                            // the caller passed.
                            this.InternalOnPropertyChanged("ACTLVLTN", this._useApplicationBaseData.ACTLVLTN);
                        }
                        // The null flag is updated on every accepted value, changed or not. A
                        // value equal to the stored one can still move the field between null and
                        // not-null tracking, depending on IsEmptyValue.
                        if (IsEmptyValue(value))
                        {
                            // IsEmptyValue is handed the caller's raw boxed input, not the rounded
                            // value now stored. An input of 0.00001 is stored as 0.0000, yet it is
                            // the unrounded 0.00001 that decides between SetNull and SetNotNull
                            // here.
                            this._useApplicationBaseData.SetNull("ACTLVLTN");
                        }
                        else
                        {
                            // The flag follows only the latest accepted value. Nothing here
                            // remembers whether the field was null before, so a value for which
                            // IsEmptyValue returns false always ends in SetNotNull, even if the
                            // field was flagged null a moment earlier.
                            this._useApplicationBaseData.SetNotNull("ACTLVLTN");
                        }
                    }
                    else
                    {
                        // A wrong type is reported through the returned Result with code 28011 and
                        // Error severity, and the stored value, dirty state and null flag stay
                        // untouched. Convert.ToString turns a null value into an empty string, so
                        // the message still formats.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value) }) );
                    }
                    // Every case ends in break, so exactly one case runs per call and at most one
                    // error Result is built. The only extra work a case can start is the APNO
                    // reset, which enters this method again as a separate call with its own
                    // Result.
                    break;
                
                // For string fields such as ADDBY, a stored null and an incoming empty string
                // differ under the string inequality operator. With ADDBY null and "" passed, the
                // field is marked dirty, "" is stored and a notification is raised, even though
                // both values may look blank to a user.
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        // If the load brings in a stored ADDBY equal to the incoming text, the
                        // change check that follows is false and the write reduces to a null-flag
                        // refresh. The same incoming value can therefore mark the field dirty
                        // before a load and not after it.
                        base.LoadByKey();
                    }
                    // String fields compare by value with the string inequality operator, which is
                    // ordinal and case-sensitive. Changing only the letter case therefore counts
                    // as a change.
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.ADDBY )
                        {
                            // This method only ever sets dirty marks and never clears them. If
                            // ADDBY is loaded as "a", set to "b" and then set back to "a", the
                            // second call also differs from the stored "b", so ADDBY stays dirty
                            // although it again matches the loaded value.
                            this._useApplicationBaseData.SetDirty("ADDBY");
                            
                            // The caller's string is stored as given, with no trimming and no
                            // length check. Limits on length, if any, must be enforced elsewhere.
                            this._useApplicationBaseData.ADDBY = (string)value;
                            // The dirty mark, the assignment and this notification all use the
                            // literal upper-case field name, not the caller's spelling, so "addby"
                            // and "ADDBY" from a caller are recorded and announced identically.
                            this.InternalOnPropertyChanged("ADDBY", this._useApplicationBaseData.ADDBY);
                        }
                        // The null flag is set only after InternalOnPropertyChanged has returned,
                        // so any code run by that call still sees this field's previous null flag.
                        // A handler that checks ADDBY's null status during the notification sees
                        // the state from before this write.
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        // With a non-string value, for example a boxed int 42, Convert.ToString
                        // yields "42", so the message carries the caller's name, "System.String"
                        // and "42". Nothing on this path touches ADDBY, its dirty mark or its null
                        // flag.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // Date fields are compared and stored at full tick precision, with no truncation
                // to seconds or days. Values of 10:00:00.000 and 10:00:00.500 on the same day
                // differ, so replacing one with the other marks ADDDTTM dirty and raises a
                // notification.
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // Date fields compare with DateTime inequality, which compares ticks only and
                    // ignores Kind. A local time and a UTC time with the same ticks count as
                    // equal, so no change is recorded.
                    if (value is DateTime)
                    {
                        if ( ((DateTime) value) != this._useApplicationBaseData.ADDDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("ADDDTTM");
                            
                            this._useApplicationBaseData.ADDDTTM = (DateTime)value;
                            // The notification comes after the value is stored and carries the
                            // stored DateTime, which for a date field is exactly the caller's
                            // value because no rounding is applied to dates.
                            this.InternalOnPropertyChanged("ADDDTTM", this._useApplicationBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        // Only a boxed DateTime passes. A DateTimeOffset, or a date held as text,
                        // is not converted and ends here with "System.DateTime" in the message. A
                        // nullable DateTime without a value boxes to null and also ends here.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                // ADDRKEY, like the other Int32 fields, accepts a nullable int that has a value,
                // because boxing an int? with a value yields a boxed int. A nullable int with no
                // value boxes to null and fails the test, so a key cannot be cleared by passing an
                // empty nullable.
                case "ADDRKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // Key fields accept only a boxed int. A boxed long or short is rejected even
                    // when it fits in range.
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.ADDRKEY )
                        {
                            this._useApplicationBaseData.SetDirty("ADDRKEY");
                            
                            // Stored as given, with no cascade.
                            this._useApplicationBaseData.ADDRKEY = (int)value;
                            this.InternalOnPropertyChanged("ADDRKEY", this._useApplicationBaseData.ADDRKEY);
                        }
                        // Key fields get their null flag from IsEmptyValue on the boxed int, so
                        // whether a key such as 0 counts as empty is decided there and not in this
                        // case.
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("ADDRKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("ADDRKEY");
                        }
                    }
                    else
                    {
                        // For a boxed long such as 5L, Convert.ToString gives "5", so the message
                        // shows a value that would fit an Int32 even though its boxed type was
                        // rejected. The caller has to cast to int before calling.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                // APBY is a plain string field: auto-load, exact type test, ordinal comparison,
                // then the shared dirty, store, notify and null-flag steps, with no effect on any
                // other field.
                case "APBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.APBY )
                        {
                            this._useApplicationBaseData.SetDirty("APBY");
                            
                            this._useApplicationBaseData.APBY = (string)value;
                            this.InternalOnPropertyChanged("APBY", this._useApplicationBaseData.APBY);
                        }
                        // IsEmptyValue decides whether a blank or whitespace string is treated as
                        // null. The string is stored before that verdict and the verdict only
                        // affects the flag, so if IsEmptyValue reports "" as empty, APBY holds ""
                        // while flagged null.
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("APBY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // APDTTM is a plain date field with no tie to APBY in this method; setting either
                // one leaves the other, and its dirty mark, untouched.
                case "APDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        // Because the comparison ignores Kind, a value with the same ticks but a
                        // different Kind never reaches the assignment, and the stored Kind stays
                        // as it was. When the ticks differ, the caller's whole DateTime, Kind
                        // included, replaces the stored one.
                        if ( ((DateTime) value) != this._useApplicationBaseData.APDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("APDTTM");
                            
                            this._useApplicationBaseData.APDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("APDTTM", this._useApplicationBaseData.APDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            // A date judged empty by IsEmptyValue is still stored in APDTTM first;
                            // the null flag is the only place where emptiness is recorded.
                            this._useApplicationBaseData.SetNull("APDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                // APKEY takes part in auto-load like most fields, so a write to it may first call
                // LoadByKey, and the comparison then uses whatever APKEY that load left in memory.
                case "APKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // Changing this key does not reset the valid or loaded flags. Only APNO
                        // and APUSEKEY do that in this method.
                        if ( ((int) value) != this._useApplicationBaseData.APKEY )
                        {
                            this._useApplicationBaseData.SetDirty("APKEY");
                            
                            this._useApplicationBaseData.APKEY = (int)value;
                            // No NotifyParent call comes before this notification, which is where
                            // this key differs in order of steps from APUSEKEY, whose parent hears
                            // of the change before its own event fires.
                            this.InternalOnPropertyChanged("APKEY", this._useApplicationBaseData.APKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("APKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                // APMODLKEY is another plain Int32 key. A value such as 12 passed as a boxed byte
                // or short fails the int test here even though it would fit, and the message names
                // System.Int32.
                case "APMODLKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.APMODLKEY )
                        {
                            this._useApplicationBaseData.SetDirty("APMODLKEY");
                            
                            // Stored as given. Changing this key does not reload the record.
                            this._useApplicationBaseData.APMODLKEY = (int)value;
                            this.InternalOnPropertyChanged("APMODLKEY", this._useApplicationBaseData.APMODLKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("APMODLKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APMODLKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                // APNAME compares and stores the whole string, leading and trailing spaces
                // included, so "x" and "x " are different values and switching between them marks
                // the field dirty each time.
                case "APNAME":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.APNAME )
                        {
                            this._useApplicationBaseData.SetDirty("APNAME");
                            
                            this._useApplicationBaseData.APNAME = (string)value;
                            this.InternalOnPropertyChanged("APNAME", this._useApplicationBaseData.APNAME);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("APNAME");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APNAME");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // Clearing the application number also clears the linked use key, as the nullRules
                // block on the class states. The reset happens only when the number actually
                // changes to an empty value. Setting an already empty number again resets nothing,
                // because the reset sits inside the change check.
                case "APNO":
                    // APNO auto-loads before its change check, while the APUSEKEY case it may
                    // reach further down never loads. Any load caused by this write therefore
                    // happens once, before either APNO or APUSEKEY is changed.
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        // If APNO already holds "" and the caller passes "" again, this inequality
                        // is false, so IsValid keeps its current value, nothing is announced and
                        // only the null flag further down is refreshed.
                        if ( ((string) value) != this._useApplicationBaseData.APNO )
                        {
                            this._useApplicationBaseData.SetDirty("APNO");
                            // A changed application number marks the whole component as not valid,
                            // so a later validation pass must run again before the record counts
                            // as valid. No other field in this method except APUSEKEY does this.
                            this.IsValid = false;
                        
                            // IsValid is already false when the new number is stored, so anything
                            // reached from the notification that follows runs against a component
                            // flagged as not valid.
                            this._useApplicationBaseData.APNO = (string)value;
                            // When IsEmptyValue reports the new number as not empty, the work
                            // inside the change check ends with this notification and APUSEKEY
                            // keeps its value.
                            this.InternalOnPropertyChanged("APNO", this._useApplicationBaseData.APNO);
                            // This check runs after the new number is stored and announced.
                            // Listeners therefore see the APNO change before the APUSEKEY change
                            // that follows from it.
                            if (IsEmptyValue(value))
                            {
                                // This recursive call goes through the APUSEKEY case, which never
                                // calls CanAutoLoad or LoadByKey. Clearing the key therefore
                                // cannot trigger a reload partway through the APNO update. The
                                // Result of this inner call is discarded, so a failure there would
                                // not reach the caller of the outer set.
                                this.SetDataValue("APUSEKEY", NullDefault.IntDefault);
                            }
                        }
                        // The null flag for APNO is set after any APUSEKEY reset. Both fields end
                        // up flagged as null once the cascade has finished.
                        if (IsEmptyValue(value))
                        {
                            // Tracing a full clear: with APNO "A1" and APUSEKEY 7, an APNO value
                            // that IsEmptyValue reports empty marks APNO dirty, clears IsValid,
                            // stores and announces APNO, then the nested call writes
                            // NullDefault.IntDefault into APUSEKEY, clearing IsLoaded and
                            // notifying the parent if that differs from 7, and only after that is
                            // APNO flagged null here.
                            this._useApplicationBaseData.SetNull("APNO");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APNO");
                        }
                    }
                    else
                    {
                        // A null APNO fails the string test and lands here, so the APUSEKEY reset
                        // can only be started by a string that IsEmptyValue reports as empty,
                        // never by null.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // APPRJKEY, like the other key fields apart from APUSEKEY, leaves IsValid
                // untouched, so after a change the component keeps whatever validity state it had
                // before.
                case "APPRJKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.APPRJKEY )
                        {
                            this._useApplicationBaseData.SetDirty("APPRJKEY");
                            
                            // Stored as given, with no cascade.
                            this._useApplicationBaseData.APPRJKEY = (int)value;
                            this.InternalOnPropertyChanged("APPRJKEY", this._useApplicationBaseData.APPRJKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("APPRJKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APPRJKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "APUSEDEFNKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // The comparison uses APUSEDEFNKEY as held after any load, so writing back
                        // the loaded value raises no notification and leaves the field's dirty
                        // mark as it was.
                        if ( ((int) value) != this._useApplicationBaseData.APUSEDEFNKEY )
                        {
                            this._useApplicationBaseData.SetDirty("APUSEDEFNKEY");
                            
                            // Stored as given. Unlike APUSEKEY, it does not clear the loaded flag
                            // or notify the parent.
                            this._useApplicationBaseData.APUSEDEFNKEY = (int)value;
                            this.InternalOnPropertyChanged("APUSEDEFNKEY", this._useApplicationBaseData.APUSEDEFNKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("APUSEDEFNKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APUSEDEFNKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                // The use key has no auto-load step, unlike almost every other field. Setting it
                // never loads the record first. This also lets the APNO case call back into this
                // case without starting a load.
                case "APUSEKEY":
                    if (value is int)
                    {
                        // When the incoming key equals the stored one, for example 7 written over
                        // 7, the block below is skipped: IsValid, IsLoaded and the parent are left
                        // as they were, and only the null flag is refreshed.
                        if ( ((int) value) != this._useApplicationBaseData.APUSEKEY )
                        {
                            this._useApplicationBaseData.SetDirty("APUSEKEY");
                            // Changing the key makes the loaded data stale. Both the valid and
                            // loaded flags are dropped so the record is not treated as loaded for
                            // the new key.
                            this.IsValid = false;
                            // Both flags are cleared before the new key is stored, so NotifyParent
                            // and the property change event both run with the component already
                            // marked neither valid nor loaded.
                            this.IsLoaded = false;
                            
                            // The new key is in place before NotifyParent runs, so anything that
                            // reads APUSEKEY during that call sees the new value rather than the
                            // old one.
                            this._useApplicationBaseData.APUSEKEY = (int)value;
                            // The parent is notified before the property change event fires. A
                            // handler on this component's event therefore runs after the parent
                            // already knows the key changed.
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APUSEKEY", this._useApplicationBaseData.APUSEKEY);
                        }
                        // The null flag is kept in step with the value even when the value did not
                        // change. Passing NullDefault.IntDefault, as the APNO reset does, goes
                        // through IsEmptyValue here.
                        if (IsEmptyValue(value))
                        {
                            // When this case is reached from the APNO reset, this is where
                            // APUSEKEY gets its null flag, judged on the value the APNO case
                            // passed in.
                            this._useApplicationBaseData.SetNull("APUSEKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APUSEKEY");
                        }
                    }
                    else
                    {
                        // A key supplied as text, such as "12", is not parsed; it fails here, the
                        // stored key stays, and IsValid and IsLoaded keep their values, because
                        // those flag changes sit inside the accepted-value branch.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "APUSEPROCESSSTATEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // Writing the same process state key back, such as 3 over 3, leaves the
                        // dirty mark and listeners alone; only the null flag below is refreshed.
                        if ( ((int) value) != this._useApplicationBaseData.APUSEPROCESSSTATEKEY )
                        {
                            this._useApplicationBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                            
                            // Stored as given. It has no link to STAT or USEAPPLSTATUS in this
                            // method.
                            this._useApplicationBaseData.APUSEPROCESSSTATEKEY = (int)value;
                            this.InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", this._useApplicationBaseData.APUSEPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("APUSEPROCESSSTATEKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                // BATCHKEY is written like the other Int32 fields. Both int.MinValue and
                // int.MaxValue pass the type test and are stored, since nothing here bounds the
                // value.
                case "BATCHKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.BATCHKEY )
                        {
                            this._useApplicationBaseData.SetDirty("BATCHKEY");
                            
                            // Stored as given, with no cascade.
                            this._useApplicationBaseData.BATCHKEY = (int)value;
                            this.InternalOnPropertyChanged("BATCHKEY", this._useApplicationBaseData.BATCHKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("BATCHKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("BATCHKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "BLDGFLOOR":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // A floor of 0 passes the type test and is stored like any other int;
                        // whether it is flagged null depends only on IsEmptyValue.
                        if ( ((int) value) != this._useApplicationBaseData.BLDGFLOOR )
                        {
                            this._useApplicationBaseData.SetDirty("BLDGFLOOR");
                            
                            // The floor number is stored as given. Negative values are accepted.
                            this._useApplicationBaseData.BLDGFLOOR = (int)value;
                            this.InternalOnPropertyChanged("BLDGFLOOR", this._useApplicationBaseData.BLDGFLOOR);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("BLDGFLOOR");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("BLDGFLOOR");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "BLDGROOM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // BLDGROOM is an Int32, so a room label with letters cannot be stored
                        // here; such text arrives as a string and fails the type test.
                        if ( ((int) value) != this._useApplicationBaseData.BLDGROOM )
                        {
                            this._useApplicationBaseData.SetDirty("BLDGROOM");
                            
                            // The room number is stored as given, with no range check.
                            this._useApplicationBaseData.BLDGROOM = (int)value;
                            this.InternalOnPropertyChanged("BLDGROOM", this._useApplicationBaseData.BLDGROOM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("BLDGROOM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("BLDGROOM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "CALCVLTN":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is decimal)
                    {
                        // Tracing a sub-rounding change: with 2.5 stored and 2.50004 passed, the
                        // inequality is true, the field is marked dirty, Math.Round yields 2.5000,
                        // equal in value to the old 2.5, and a notification still fires although
                        // the stored number is unchanged.
                        if ( ((decimal) value) != this._useApplicationBaseData.CALCVLTN )
                        {
                            this._useApplicationBaseData.SetDirty("CALCVLTN");
                            
                            // Stored rounded to 4 decimal places with halves to even, as for
                            // ACTLVLTN. For example, 10.00005 becomes 10.0000.
                            this._useApplicationBaseData.CALCVLTN = Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("CALCVLTN", this._useApplicationBaseData.CALCVLTN);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("CALCVLTN");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("CALCVLTN");
                        }
                    }
                    else
                    {
                        // Convert.ToString formats a rejected number with the current culture, so
                        // a double 1.5 passed here can appear in the message as "1,5" under a
                        // culture that uses a decimal comma.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value) }) );
                    }
                    break;
                
                // CAPACITY is a string field, so a numeric value such as a boxed int 50 is
                // rejected with "System.String" in the message; the caller has to pass the text
                // "50".
                case "CAPACITY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.CAPACITY )
                        {
                            this._useApplicationBaseData.SetDirty("CAPACITY");
                            
                            this._useApplicationBaseData.CAPACITY = (string)value;
                            this.InternalOnPropertyChanged("CAPACITY", this._useApplicationBaseData.CAPACITY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("CAPACITY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                case "COMMENTS":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.COMMENTS )
                        {
                            this._useApplicationBaseData.SetDirty("COMMENTS");
                            
                            // Stored as given. The search copy in COMMENTS_SEARCH is not updated
                            // from here.
                            this._useApplicationBaseData.COMMENTS = (string)value;
                            this.InternalOnPropertyChanged("COMMENTS", this._useApplicationBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // COMMENTS_SEARCH has no auto-load step. It is set without loading the record
                // first.
                case "COMMENTS_SEARCH":
                    // With no auto-load before it, the comparison uses whatever COMMENTS_SEARCH
                    // holds in memory at the time, whether or not the record has been loaded.
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.COMMENTS_SEARCH )
                        {
                            this._useApplicationBaseData.SetDirty("COMMENTS_SEARCH");
                            
                            this._useApplicationBaseData.COMMENTS_SEARCH = (string)value;
                            // The event raised here is named COMMENTS and carries the COMMENTS
                            // value, not the search field.
                            this.InternalOnPropertyChanged("COMMENTS", this._useApplicationBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            // The null flag here is set under COMMENTS_SEARCH, not COMMENTS, so
                            // the two fields keep separate null tracking even though the
                            // notification above names COMMENTS.
                            this._useApplicationBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                case "COMPKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // COMPKEY writes are compared against the loaded key when CanAutoLoad
                        // allowed a load; otherwise against whatever is in memory, which may be an
                        // unloaded default.
                        if ( ((int) value) != this._useApplicationBaseData.COMPKEY )
                        {
                            this._useApplicationBaseData.SetDirty("COMPKEY");
                            
                            // Stored as given, with no cascade.
                            this._useApplicationBaseData.COMPKEY = (int)value;
                            this.InternalOnPropertyChanged("COMPKEY", this._useApplicationBaseData.COMPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "COOBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.COOBY )
                        {
                            this._useApplicationBaseData.SetDirty("COOBY");
                            
                            this._useApplicationBaseData.COOBY = (string)value;
                            this.InternalOnPropertyChanged("COOBY", this._useApplicationBaseData.COOBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("COOBY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("COOBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // COODTTM is stored independently of TMPCOODTTM; setting one never copies into or
                // compares against the other.
                case "COODTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ( ((DateTime) value) != this._useApplicationBaseData.COODTTM )
                        {
                            this._useApplicationBaseData.SetDirty("COODTTM");
                            
                            this._useApplicationBaseData.COODTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("COODTTM", this._useApplicationBaseData.COODTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("COODTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("COODTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                case "DECLVLTN":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is decimal)
                    {
                        // Rounding here is to even at the fifth decimal: 0.00005 becomes 0.0000,
                        // 0.00015 becomes 0.0002, and -1.23455 becomes -1.2346, because the kept
                        // digit 5 is odd and so rounds away from zero.
                        if ( ((decimal) value) != this._useApplicationBaseData.DECLVLTN )
                        {
                            this._useApplicationBaseData.SetDirty("DECLVLTN");
                            
                            // Stored rounded to 4 decimal places with halves to even, as for
                            // ACTLVLTN.
                            this._useApplicationBaseData.DECLVLTN = Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("DECLVLTN", this._useApplicationBaseData.DECLVLTN);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("DECLVLTN");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("DECLVLTN");
                        }
                    }
                    else
                    {
                        // A double such as 2.5 is rejected here even though it holds an exact
                        // decimal value; the caller must pass 2.5m or convert with
                        // Convert.ToDecimal first.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value) }) );
                    }
                    break;
                
                case "ENDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ( ((DateTime) value) != this._useApplicationBaseData.ENDDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("ENDDTTM");
                            
                            // The end date is stored without any ordering check against STARTDTTM.
                            this._useApplicationBaseData.ENDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ENDDTTM", this._useApplicationBaseData.ENDDTTM);
                        }
                        // The end date is flagged null only by IsEmptyValue on this value;
                        // STARTDTTM's flag is not consulted or changed.
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("ENDDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("ENDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                case "EXPDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ( ((DateTime) value) != this._useApplicationBaseData.EXPDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("EXPDTTM");
                            
                            // The expiry date is stored without checking it against the issue
                            // date.
                            this._useApplicationBaseData.EXPDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("EXPDTTM", this._useApplicationBaseData.EXPDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("EXPDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("EXPDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                // FINBY and FINDTTM are separate cases; setting one does not stamp the other, so a
                // caller recording who and when must make two calls.
                case "FINBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.FINBY )
                        {
                            this._useApplicationBaseData.SetDirty("FINBY");
                            
                            this._useApplicationBaseData.FINBY = (string)value;
                            this.InternalOnPropertyChanged("FINBY", this._useApplicationBaseData.FINBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("FINBY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("FINBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                case "FINDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ( ((DateTime) value) != this._useApplicationBaseData.FINDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("FINDTTM");
                            
                            this._useApplicationBaseData.FINDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("FINDTTM", this._useApplicationBaseData.FINDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("FINDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("FINDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                case "GROUPKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // GROUPKEY is compared as a plain int; writing a different group key does
                        // not reload the record, even when CanAutoLoad allowed a load beforehand.
                        if ( ((int) value) != this._useApplicationBaseData.GROUPKEY )
                        {
                            this._useApplicationBaseData.SetDirty("GROUPKEY");
                            
                            // Stored as given, with no cascade.
                            this._useApplicationBaseData.GROUPKEY = (int)value;
                            this.InternalOnPropertyChanged("GROUPKEY", this._useApplicationBaseData.GROUPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("GROUPKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("GROUPKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "ISSBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.ISSBY )
                        {
                            this._useApplicationBaseData.SetDirty("ISSBY");
                            
                            this._useApplicationBaseData.ISSBY = (string)value;
                            this.InternalOnPropertyChanged("ISSBY", this._useApplicationBaseData.ISSBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("ISSBY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("ISSBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                case "ISSDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        // ISSDTTM is compared by ticks, as for the other dates, and is stored
                        // without reference to EXPDTTM or any other date field.
                        if ( ((DateTime) value) != this._useApplicationBaseData.ISSDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("ISSDTTM");
                            
                            this._useApplicationBaseData.ISSDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ISSDTTM", this._useApplicationBaseData.ISSDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("ISSDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("ISSDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                // Because double equality treats 0.0 and -0.0 as equal, passing -0.0 while 0.0 is
                // stored is not a change: nothing is marked dirty and the stored 0.0 keeps its
                // sign.
                case "LINEARFROMFT":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // Double fields are compared with exact equality. A value that differs only in
                    // the last bits of the stored double still marks the field dirty. NaN never
                    // equals itself, so a NaN value is marked dirty and announced on every set.
                    if (value is double)
                    {
                        // A computed value can differ in its last bits from a typed one: 0.1 + 0.2
                        // gives 0.30000000000000004, which is not equal to 0.3, so writing it over
                        // a stored 0.3 marks the field dirty.
                        if ( ((double) value) != this._useApplicationBaseData.LINEARFROMFT )
                        {
                            this._useApplicationBaseData.SetDirty("LINEARFROMFT");
                            
                            // Stored as given, with no unit conversion to LINEARFROMM. The two
                            // fields are set independently.
                            this._useApplicationBaseData.LINEARFROMFT = (double)value;
                            this.InternalOnPropertyChanged("LINEARFROMFT", this._useApplicationBaseData.LINEARFROMFT);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("LINEARFROMFT");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("LINEARFROMFT");
                        }
                    }
                    else
                    {
                        // A whole number written as 5 boxes as an int and lands here; the caller
                        // has to pass 5.0 or 5d for a double field.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }) );
                    }
                    break;
                
                // LINEARFROMM takes a boxed double only, so an integer literal such as 12 fails
                // the test; 12.0 passes and is stored unchanged.
                case "LINEARFROMM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ( ((double) value) != this._useApplicationBaseData.LINEARFROMM )
                        {
                            this._useApplicationBaseData.SetDirty("LINEARFROMM");
                            
                            // Stored as given, with no conversion to LINEARFROMFT.
                            this._useApplicationBaseData.LINEARFROMM = (double)value;
                            this.InternalOnPropertyChanged("LINEARFROMM", this._useApplicationBaseData.LINEARFROMM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("LINEARFROMM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("LINEARFROMM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }) );
                    }
                    break;
                
                // A float such as 2.5f boxes as Single and is rejected here, even though it
                // converts to double without loss.
                case "LINEARTOFT":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ( ((double) value) != this._useApplicationBaseData.LINEARTOFT )
                        {
                            this._useApplicationBaseData.SetDirty("LINEARTOFT");
                            
                            // Stored as given, with no conversion to LINEARTOM.
                            this._useApplicationBaseData.LINEARTOFT = (double)value;
                            this.InternalOnPropertyChanged("LINEARTOFT", this._useApplicationBaseData.LINEARTOFT);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("LINEARTOFT");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("LINEARTOFT");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }) );
                    }
                    break;
                
                // A decimal such as 3.25m is rejected by this double field; only decimal fields in
                // this method accept decimals.
                case "LINEARTOM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ( ((double) value) != this._useApplicationBaseData.LINEARTOM )
                        {
                            this._useApplicationBaseData.SetDirty("LINEARTOM");
                            
                            // Stored as given, with no conversion to LINEARTOFT.
                            this._useApplicationBaseData.LINEARTOM = (double)value;
                            this.InternalOnPropertyChanged("LINEARTOM", this._useApplicationBaseData.LINEARTOM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("LINEARTOM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("LINEARTOM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }) );
                    }
                    break;
                
                case "LOC":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        // LOC compares ordinally, so the same text with different Unicode
                        // normalization, for example a precomposed accented letter versus a letter
                        // plus combining mark, counts as a change.
                        if ( ((string) value) != this._useApplicationBaseData.LOC )
                        {
                            this._useApplicationBaseData.SetDirty("LOC");
                            
                            // Stored as given, with no trimming or length check.
                            this._useApplicationBaseData.LOC = (string)value;
                            this.InternalOnPropertyChanged("LOC", this._useApplicationBaseData.LOC);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("LOC");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("LOC");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                case "LSTACTDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ( ((DateTime) value) != this._useApplicationBaseData.LSTACTDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("LSTACTDTTM");
                            
                            this._useApplicationBaseData.LSTACTDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("LSTACTDTTM", this._useApplicationBaseData.LSTACTDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("LSTACTDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("LSTACTDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                // MODBY is stored only through an explicit call; no case in this method fills it
                // in as a side effect of another write.
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.MODBY )
                        {
                            this._useApplicationBaseData.SetDirty("MODBY");
                            
                            this._useApplicationBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._useApplicationBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        // The modification stamp is set only through this call. Nothing in this
                        // method updates it automatically when other fields change.
                        if ( ((DateTime) value) != this._useApplicationBaseData.MODDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("MODDTTM");
                            
                            this._useApplicationBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._useApplicationBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                // A caller holding an int must cast it to short, and in an unchecked context an
                // out-of-range int wraps: 40000 cast to short becomes -25536, which this case then
                // accepts and stores.
                case "NOPAGES":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // NOPAGES accepts only a boxed short. A plain integer literal boxes as int and
                    // is rejected with the Int16 error.
                    if (value is short)
                    {
                        if ( ((short) value) != this._useApplicationBaseData.NOPAGES )
                        {
                            this._useApplicationBaseData.SetDirty("NOPAGES");
                            
                            // The page count is stored as given. Negative short values are
                            // accepted.
                            this._useApplicationBaseData.NOPAGES = (short)value;
                            this.InternalOnPropertyChanged("NOPAGES", this._useApplicationBaseData.NOPAGES);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("NOPAGES");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("NOPAGES");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }) );
                    }
                    break;
                
                // A byte such as (byte)3 is also rejected, since the test is for Int16 exactly and
                // no widening is attempted.
                case "NOPLANS":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // NOPLANS accepts only a boxed short. A boxed int is rejected with the Int16
                    // error.
                    if (value is short)
                    {
                        if ( ((short) value) != this._useApplicationBaseData.NOPLANS )
                        {
                            this._useApplicationBaseData.SetDirty("NOPLANS");
                            
                            // The plan count is stored as given, with no range check.
                            this._useApplicationBaseData.NOPLANS = (short)value;
                            this.InternalOnPropertyChanged("NOPLANS", this._useApplicationBaseData.NOPLANS);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("NOPLANS");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("NOPLANS");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }) );
                    }
                    break;
                
                case "OCCUPANCYTYPE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.OCCUPANCYTYPE )
                        {
                            this._useApplicationBaseData.SetDirty("OCCUPANCYTYPE");
                            
                            this._useApplicationBaseData.OCCUPANCYTYPE = (string)value;
                            this.InternalOnPropertyChanged("OCCUPANCYTYPE", this._useApplicationBaseData.OCCUPANCYTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("OCCUPANCYTYPE");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // PLANREV is text, so "02" and "2" are different values; replacing one with the
                // other marks the field dirty and raises a notification.
                case "PLANREV":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.PLANREV )
                        {
                            this._useApplicationBaseData.SetDirty("PLANREV");
                            
                            this._useApplicationBaseData.PLANREV = (string)value;
                            this.InternalOnPropertyChanged("PLANREV", this._useApplicationBaseData.PLANREV);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PLANREV");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PLANREV");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PRCLKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // The parcel key is stored as given. No related data is reset here, unlike
                        // APNO.
                        if ( ((int) value) != this._useApplicationBaseData.PRCLKEY )
                        {
                            this._useApplicationBaseData.SetDirty("PRCLKEY");
                            
                            this._useApplicationBaseData.PRCLKEY = (int)value;
                            this.InternalOnPropertyChanged("PRCLKEY", this._useApplicationBaseData.PRCLKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PRCLKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PRCLKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PRI":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.PRI )
                        {
                            this._useApplicationBaseData.SetDirty("PRI");
                            
                            this._useApplicationBaseData.PRI = (string)value;
                            this.InternalOnPropertyChanged("PRI", this._useApplicationBaseData.PRI);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PRI");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PRI");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // The six PROPERTY fields from CONVEYANCE to VESSEL are separate Int32 cases with
                // the same handling; changing one leaves the others' dirty marks and null flags
                // alone.
                case "PROPERTYCONVEYANCE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.PROPERTYCONVEYANCE )
                        {
                            this._useApplicationBaseData.SetDirty("PROPERTYCONVEYANCE");
                            
                            // Stored as given. Nothing in this method checks the range of the
                            // integer.
                            this._useApplicationBaseData.PROPERTYCONVEYANCE = (int)value;
                            this.InternalOnPropertyChanged("PROPERTYCONVEYANCE", this._useApplicationBaseData.PROPERTYCONVEYANCE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PROPERTYCONVEYANCE");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PROPERTYCRANEDERRICK":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // A boolean such as true is a boxed Boolean and fails the int test; the
                    // message then shows "True" from Convert.ToString.
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.PROPERTYCRANEDERRICK )
                        {
                            this._useApplicationBaseData.SetDirty("PROPERTYCRANEDERRICK");
                            
                            // Stored as given, with no range check.
                            this._useApplicationBaseData.PROPERTYCRANEDERRICK = (int)value;
                            this.InternalOnPropertyChanged("PROPERTYCRANEDERRICK", this._useApplicationBaseData.PROPERTYCRANEDERRICK);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PROPERTYCRANEDERRICK");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PROPERTYCRANEDERRICK");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PROPERTYEQUIPMENT":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.PROPERTYEQUIPMENT )
                        {
                            this._useApplicationBaseData.SetDirty("PROPERTYEQUIPMENT");
                            
                            // Stored as given, with no range check.
                            this._useApplicationBaseData.PROPERTYEQUIPMENT = (int)value;
                            this.InternalOnPropertyChanged("PROPERTYEQUIPMENT", this._useApplicationBaseData.PROPERTYEQUIPMENT);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PROPERTYEQUIPMENT");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PROPERTYFACADE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.PROPERTYFACADE )
                        {
                            this._useApplicationBaseData.SetDirty("PROPERTYFACADE");
                            
                            // Stored as given, with no range check.
                            this._useApplicationBaseData.PROPERTYFACADE = (int)value;
                            this.InternalOnPropertyChanged("PROPERTYFACADE", this._useApplicationBaseData.PROPERTYFACADE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PROPERTYFACADE");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PROPERTYFACADE");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PROPERTYMATERIAL":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.PROPERTYMATERIAL )
                        {
                            this._useApplicationBaseData.SetDirty("PROPERTYMATERIAL");
                            
                            // Stored as given, with no range check.
                            this._useApplicationBaseData.PROPERTYMATERIAL = (int)value;
                            this.InternalOnPropertyChanged("PROPERTYMATERIAL", this._useApplicationBaseData.PROPERTYMATERIAL);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PROPERTYMATERIAL");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PROPERTYMATERIAL");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PROPERTYVESSEL":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.PROPERTYVESSEL )
                        {
                            this._useApplicationBaseData.SetDirty("PROPERTYVESSEL");
                            
                            // Stored as given, with no range check.
                            this._useApplicationBaseData.PROPERTYVESSEL = (int)value;
                            this.InternalOnPropertyChanged("PROPERTYVESSEL", this._useApplicationBaseData.PROPERTYVESSEL);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PROPERTYVESSEL");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PROPERTYVESSEL");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PROPKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        // The property key is stored as given. It has no cascade to other fields.
                        if ( ((int) value) != this._useApplicationBaseData.PROPKEY )
                        {
                            this._useApplicationBaseData.SetDirty("PROPKEY");
                            
                            this._useApplicationBaseData.PROPKEY = (int)value;
                            this.InternalOnPropertyChanged("PROPKEY", this._useApplicationBaseData.PROPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PROPKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PROPKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                case "PROPOCCUPKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ( ((int) value) != this._useApplicationBaseData.PROPOCCUPKEY )
                        {
                            this._useApplicationBaseData.SetDirty("PROPOCCUPKEY");
                            
                            // Stored as given, with no cascade.
                            this._useApplicationBaseData.PROPOCCUPKEY = (int)value;
                            this.InternalOnPropertyChanged("PROPOCCUPKEY", this._useApplicationBaseData.PROPOCCUPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("PROPOCCUPKEY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("PROPOCCUPKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }) );
                    }
                    break;
                
                // Extreme dates such as DateTime.MinValue pass the type test and are stored; only
                // IsEmptyValue decides whether they are flagged null.
                case "STARTDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ( ((DateTime) value) != this._useApplicationBaseData.STARTDTTM )
                        {
                            this._useApplicationBaseData.SetDirty("STARTDTTM");
                            
                            // The start date is stored without any ordering check against ENDDTTM.
                            this._useApplicationBaseData.STARTDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("STARTDTTM", this._useApplicationBaseData.STARTDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("STARTDTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("STARTDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                case "STAT":
                    if (base.CanAutoLoad(name))
                    {
                        // The load runs before the branch on value type, so an ApplicationStatus
                        // value can also cause LoadByKey before it is handed to SetProperty.
                        base.LoadByKey();
                    }
                    // STAT accepts two value types. An ApplicationStatus value is handed to
                    // SetProperty under the name "ApplicationStatus", and that branch does none of
                    // this case's own dirty, notification or null-flag steps. Only a string is
                    // written straight into STAT.
                    if (value is ApplicationStatus)
                    {
                        // The Result stays Success on this path whatever SetProperty does, because
                        // its return value is not captured.
                        this.SetProperty("ApplicationStatus", value);
                    }
                    else if (value is string)
                    {
                        // A status supplied as text is compared and stored as text; passing an
                        // ApplicationStatus name as a string takes this path rather than the
                        // SetProperty path above.
                        if ( ((string) value) != this._useApplicationBaseData.STAT )
                        {
                            this._useApplicationBaseData.SetDirty("STAT");
                            
                            // A string status is written directly and does not go through the
                            // ApplicationStatus handling used for enum values.
                            this._useApplicationBaseData.STAT = (string)value;
                            // Raised only for a string value. The ApplicationStatus path has no
                            // notification of its own in this method.
                            this.InternalOnPropertyChanged("STAT", this._useApplicationBaseData.STAT);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("STAT");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        // The error message names only System.String as the expected type,
                        // although an ApplicationStatus value is also accepted above.
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                case "TMPCOOBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.TMPCOOBY )
                        {
                            this._useApplicationBaseData.SetDirty("TMPCOOBY");
                            
                            this._useApplicationBaseData.TMPCOOBY = (string)value;
                            this.InternalOnPropertyChanged("TMPCOOBY", this._useApplicationBaseData.TMPCOOBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("TMPCOOBY");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("TMPCOOBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // TMPCOODTTM is independent of COODTTM; setting this one leaves COODTTM, its dirty
                // mark and its null flag unchanged.
                case "TMPCOODTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ( ((DateTime) value) != this._useApplicationBaseData.TMPCOODTTM )
                        {
                            this._useApplicationBaseData.SetDirty("TMPCOODTTM");
                            
                            this._useApplicationBaseData.TMPCOODTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("TMPCOODTTM", this._useApplicationBaseData.TMPCOODTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("TMPCOODTTM");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("TMPCOODTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }) );
                    }
                    break;
                
                case "USEAPPLSTATUS":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.USEAPPLSTATUS )
                        {
                            this._useApplicationBaseData.SetDirty("USEAPPLSTATUS");
                            
                            // Stored as given. Nothing in this method links it to STAT.
                            this._useApplicationBaseData.USEAPPLSTATUS = (string)value;
                            this.InternalOnPropertyChanged("USEAPPLSTATUS", this._useApplicationBaseData.USEAPPLSTATUS);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("USEAPPLSTATUS");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("USEAPPLSTATUS");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // USEAREA accepts negative and infinite doubles. PositiveInfinity equals itself,
                // so writing it twice marks the field and raises a notification only on the first
                // write.
                case "USEAREA":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // Exact double comparison, as for LINEARFROMFT.
                    if (value is double)
                    {
                        if ( ((double) value) != this._useApplicationBaseData.USEAREA )
                        {
                            this._useApplicationBaseData.SetDirty("USEAREA");
                            
                            this._useApplicationBaseData.USEAREA = (double)value;
                            this.InternalOnPropertyChanged("USEAREA", this._useApplicationBaseData.USEAREA);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("USEAREA");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("USEAREA");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }) );
                    }
                    break;
                
                case "WORKTYPE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ( ((string) value) != this._useApplicationBaseData.WORKTYPE )
                        {
                            this._useApplicationBaseData.SetDirty("WORKTYPE");
                            
                            this._useApplicationBaseData.WORKTYPE = (string)value;
                            this.InternalOnPropertyChanged("WORKTYPE", this._useApplicationBaseData.WORKTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("WORKTYPE");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("WORKTYPE");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }) );
                    }
                    break;
                
                // XCOORDINATE, YCOORDINATE and ZCOORDINATE are separate cases; setting one never
                // moves the other two, so updating a point takes three calls, each with its own
                // dirty mark and notification.
                case "XCOORDINATE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // Exact double comparison. The coordinate is stored as given, with no
                    // rounding.
                    if (value is double)
                    {
                        if ( ((double) value) != this._useApplicationBaseData.XCOORDINATE )
                        {
                            this._useApplicationBaseData.SetDirty("XCOORDINATE");
                            
                            this._useApplicationBaseData.XCOORDINATE = (double)value;
                            this.InternalOnPropertyChanged("XCOORDINATE", this._useApplicationBaseData.XCOORDINATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("XCOORDINATE");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("XCOORDINATE");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }) );
                    }
                    break;
                
                case "YCOORDINATE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // Exact double comparison. The coordinate is stored as given.
                    if (value is double)
                    {
                        // YCOORDINATE accepts NaN like the other double fields; with NaN stored,
                        // every later write compares unequal and is recorded as a change.
                        if ( ((double) value) != this._useApplicationBaseData.YCOORDINATE )
                        {
                            this._useApplicationBaseData.SetDirty("YCOORDINATE");
                            
                            this._useApplicationBaseData.YCOORDINATE = (double)value;
                            this.InternalOnPropertyChanged("YCOORDINATE", this._useApplicationBaseData.YCOORDINATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("YCOORDINATE");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("YCOORDINATE");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }) );
                    }
                    break;
                
                case "ZCOORDINATE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // Exact double comparison. The coordinate is stored as given.
                    if (value is double)
                    {
                        // ZCOORDINATE is compared exactly, so values differing only beyond the
                        // fifteenth significant digit still count as a change.
                        if ( ((double) value) != this._useApplicationBaseData.ZCOORDINATE )
                        {
                            this._useApplicationBaseData.SetDirty("ZCOORDINATE");
                            
                            this._useApplicationBaseData.ZCOORDINATE = (double)value;
                            this.InternalOnPropertyChanged("ZCOORDINATE", this._useApplicationBaseData.ZCOORDINATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._useApplicationBaseData.SetNull("ZCOORDINATE");
                        }
                        else
                        {
                            this._useApplicationBaseData.SetNotNull("ZCOORDINATE");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }) );
                    }
                    break;
                
                // The base receives the name in the caller's spelling, not upper-cased, so any
                // name matching it performs follows its own rules rather than the case-insensitive
                // match used here.
                default:
                    // Names not handled in this switch are passed to the base component. Its
                    // Result is returned unchanged.
                    result = base.SetDataValue(name, value);
                    break;
            }
            // Success is returned unless a type check failed or the base component reported
            // otherwise.
            return result;
        }
    }
}
