/*
 * ValidationResult is a closed two-case union of validation outcomes. The first case,
 * PropertyValidation, holds a property name and a list of error strings. The second case,
 * EntityValidation, holds only an error list for the whole object. Values are made through the two
 * static factories and told apart with Tag or the Is* properties. Equality, hashing and ordering
 * all check the case first. After that, they compare the property name, then the error list. The
 * nested proxy classes and __DebugDisplay only shape how values appear in a debugger.
 */
namespace FSharp.ViewModule
{
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    
    /// <summary>
    /// The SumType mapping lets F# code treat this abstract class and its two nested subclasses as
    /// one union type that it can pattern-match.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class ValidationResult : System.IEquatable<ValidationResult>, System.Collections.IStructuralEquatable, System.IComparable<ValidationResult>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// The constructor is internal, so code outside the assembly cannot add cases and must get
        /// instances from NewPropertyValidation or NewEntityValidation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ValidationResult()
        {
        }
        
        /// <summary>
        /// Factory for case 0. Neither argument is checked, so a null name or list is stored as
        /// given.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static ValidationResult NewPropertyValidation(string _propertyName, Microsoft.FSharp.Collections.FSharpList<string> _error)
        {
            return new ValidationResult.PropertyValidation(_propertyName, _error);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsPropertyValidation
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this is ValidationResult.PropertyValidation;
            }
        }
        
        /// <summary>
        /// Factory for case 1, which carries errors that are not tied to any one property.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static ValidationResult NewEntityValidation(Microsoft.FSharp.Collections.FSharpList<string> _error)
        {
            return new ValidationResult.EntityValidation(_error);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsEntityValidation
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this is ValidationResult.EntityValidation;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                // Returns 1 for EntityValidation and 0 for anything else. The comparison and
                // equality methods test this first, so fields of different cases are never
                // compared.
                return (this is ValidationResult.EntityValidation) ? 1 : 0;
            }
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal object __DebugDisplay()
        {
            // Formats the whole value with F#'s structured %A printer. The DebuggerDisplay
            // attributes on this class and its cases call this method for the watch-window text.
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<ValidationResult, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<ValidationResult, string>, Microsoft.FSharp.Core.Unit, string, string>("%+0.8A")).Invoke(this);
        }
        
        /// <summary>
        /// Orders by case first, then by fields. A PropertyValidation always sorts before an
        /// EntityValidation, and a null argument sorts below any value.
        /// </summary>
        public int CompareTo(ValidationResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int tag = this.Tag;
                    int tag2 = obj.Tag;
                    if (tag == tag2)
                    {
                        if (this is ValidationResult.PropertyValidation)
                        {
                            ValidationResult.PropertyValidation thisCase = (ValidationResult.PropertyValidation)this;
                            ValidationResult.PropertyValidation otherCase = (ValidationResult.PropertyValidation)obj;
                            // Ordinal comparison works on UTF-16 code units with no culture rules.
                            // For example, "Age" vs "age" compares 65 with 97 and gives a negative
                            // result, so "Age" sorts first. The error lists are compared only when
                            // the names are equal.
                            int cmp = System.String.CompareOrdinal(thisCase._propertyName, otherCase._propertyName);
                            if (cmp < 0)
                            {
                                return cmp;
                            }
                            if (cmp > 0)
                            {
                                return cmp;
                            }
                            // Compares the two lists element by element with F#'s generic
                            // comparer, so the first differing message decides the result.
                            return thisCase._error.CompareTo(otherCase._error, LanguagePrimitives.GenericComparer);
                        }
                        else
                        {
                            ValidationResult.EntityValidation thisCase = (ValidationResult.EntityValidation)this;
                            ValidationResult.EntityValidation otherCase = (ValidationResult.EntityValidation)obj;
                            return thisCase._error.CompareTo(otherCase._error, LanguagePrimitives.GenericComparer);
                        }
                    }
                    else
                    {
                        // The tags can only be 0 or 1 here, so the result is -1 or 1. For example,
                        // property vs entity gives 0 - 1 = -1.
                        return tag - tag2;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for a non-ValidationResult argument. A null
        /// argument casts to null and so returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((ValidationResult)obj);
        }
        
        /// <summary>
        /// Follows the same rules as the typed CompareTo, but the error lists use the supplied
        /// comparer. Property names are still compared ordinally, whatever comp is.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            ValidationResult objTyped = (ValidationResult)obj;
            if (this != null)
            {
                if (objTyped != null)
                {
                    int tag = this.Tag;
                    int tag2 = objTyped.Tag;
                    if (tag == tag2)
                    {
                        if (this is ValidationResult.PropertyValidation)
                        {
                            ValidationResult.PropertyValidation thisCase = (ValidationResult.PropertyValidation)this;
                            ValidationResult.PropertyValidation otherCase = (ValidationResult.PropertyValidation)objTyped;
                            int cmp = System.String.CompareOrdinal(thisCase._propertyName, otherCase._propertyName);
                            if (cmp < 0)
                            {
                                return cmp;
                            }
                            if (cmp > 0)
                            {
                                return cmp;
                            }
                            return thisCase._error.CompareTo(otherCase._error, comp);
                        }
                        else
                        {
                            ValidationResult.EntityValidation thisCase = (ValidationResult.EntityValidation)this;
                            ValidationResult.EntityValidation otherCase = (ValidationResult.EntityValidation)objTyped;
                            return thisCase._error.CompareTo(otherCase._error, comp);
                        }
                    }
                    else
                    {
                        return tag - tag2;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (objTyped != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }
        
        /// <summary>
        /// Builds the hash by mixing each field into a running value: h = -1640531527 + (fieldHash
        /// + (h &lt;&lt; 6) + (h &gt;&gt; 2)). The seed is the case tag, so equal error lists in
        /// different cases still mix differently.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int hashValue = 0;
                if (this is ValidationResult.PropertyValidation)
                {
                    ValidationResult.PropertyValidation thisCase = (ValidationResult.PropertyValidation)this;
                    hashValue = 0;
                    // With seed 0 the shift terms add nothing, so after this step h is -1640531527
                    // + the error-list hash. That value is then mixed once more with the name's
                    // hash.
                    hashValue = (-1640531527 + (thisCase._error.GetHashCode(comp) + ((hashValue << 6) + (hashValue >> 2))));
                    // The name uses string.GetHashCode rather than comp, which matches the ordinal
                    // name test in Equals. A null name adds 0.
                    hashValue = (-1640531527 + ((thisCase._propertyName == null ? 0 : thisCase._propertyName.GetHashCode()) + ((hashValue << 6) + (hashValue >> 2))));
                    return hashValue;
                }
                else
                {
                    ValidationResult.EntityValidation thisCase = (ValidationResult.EntityValidation)this;
                    // Seed 1 gives (1 << 6) + (1 >> 2) = 64 + 0, so the entity hash is -1640531527
                    // + errorHash + 64.
                    hashValue = 1;
                    hashValue = (-1640531527 + (thisCase._error.GetHashCode(comp) + ((hashValue << 6) + (hashValue >> 2))));
                    return hashValue;
                }
            }
            else
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Hashes with F#'s generic equality comparer, so values that Equals reports as equal also
        /// get equal hash codes.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        
        /// <summary>
        /// Uses `as`, so an argument that is not a ValidationResult returns false instead of
        /// throwing. Names must match ordinally, and the error lists are compared with comp.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                ValidationResult objTyped = obj as ValidationResult;
                if (objTyped != null)
                {
                    int tag = this.Tag;
                    int tag2 = objTyped.Tag;
                    if (tag == tag2)
                    {
                        if (this is ValidationResult.PropertyValidation)
                        {
                            ValidationResult.PropertyValidation thisCase = (ValidationResult.PropertyValidation)this;
                            ValidationResult.PropertyValidation otherCase = (ValidationResult.PropertyValidation)objTyped;
                            if (System.String.Equals(thisCase._propertyName, otherCase._propertyName))
                            {
                                return thisCase._error.Equals(otherCase._error, comp);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            ValidationResult.EntityValidation thisCase = (ValidationResult.EntityValidation)this;
                            ValidationResult.EntityValidation otherCase = (ValidationResult.EntityValidation)objTyped;
                            return thisCase._error.Equals(otherCase._error, comp);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return obj == null;
            }
        }
        
        /// <summary>
        /// Typed equality, used by the Equals(object) override. Two values are equal only when they
        /// have the same case and equal fields.
        /// </summary>
        public bool Equals(ValidationResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int tag = this.Tag;
                    int tag2 = obj.Tag;
                    if (tag == tag2)
                    {
                        if (this is ValidationResult.PropertyValidation)
                        {
                            ValidationResult.PropertyValidation thisCase = (ValidationResult.PropertyValidation)this;
                            ValidationResult.PropertyValidation otherCase = (ValidationResult.PropertyValidation)obj;
                            string thisName = thisCase._propertyName;
                            string otherName = otherCase._propertyName;
                            // Two null names count as equal. A null name and a non-null name are
                            // unequal, so the error lists are not examined.
                            if (thisName == otherName || (thisName != null && System.String.Equals(thisName, otherName)))
                            {
                                // The lists are equal when they have the same length and equal
                                // strings in the same order.
                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(thisCase._error, otherCase._error);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            ValidationResult.EntityValidation thisCase = (ValidationResult.EntityValidation)this;
                            ValidationResult.EntityValidation otherCase = (ValidationResult.EntityValidation)obj;
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(thisCase._error, otherCase._error);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return obj == null;
            }
        }
        
        /// <summary>
        /// A null argument, or one that is not a ValidationResult, returns false before the typed
        /// Equals is reached.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            ValidationResult objTyped = obj as ValidationResult;
            if (objTyped != null)
            {
                return this.Equals(objTyped);
            }
            else
            {
                return false;
            }
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(ValidationResult.PropertyValidationDebugTypeProxy))]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class PropertyValidation : ValidationResult
        {
            /// <summary>
            /// Hidden from the debugger's field view. The proxy and the public propertyName
            /// accessor show this value instead.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string _propertyName;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpList<string> _error;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PropertyValidation(string _propertyName, Microsoft.FSharp.Collections.FSharpList<string> _error)
            {
                this._propertyName = _propertyName;
                this._error = _error;
            }
            
            /// <summary>
            /// The mapping marks this as field 0 of case 0, so F# pattern matching binds it as the
            /// first value of the case.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public string propertyName
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return this._propertyName;
                }
            }
            
            /// <summary>
            /// The mapping marks this as field 1 of case 0, which is the error list.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
            public Microsoft.FSharp.Collections.FSharpList<string> error
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return this._error;
                }
            }
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(ValidationResult.EntityValidationDebugTypeProxy))]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class EntityValidation : ValidationResult
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpList<string> _error;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EntityValidation(Microsoft.FSharp.Collections.FSharpList<string> _error)
            {
                this._error = _error;
            }
            
            /// <summary>
            /// The mapping marks this as field 0 of case 1.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public Microsoft.FSharp.Collections.FSharpList<string> error
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return this._error;
                }
            }
        }
        
        /// <summary>
        /// The debugger shows this proxy in place of a PropertyValidation, so only propertyName and
        /// error are listed and the hidden backing fields are not.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal class PropertyValidationDebugTypeProxy
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal ValidationResult.PropertyValidation _obj;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertyValidationDebugTypeProxy(ValidationResult.PropertyValidation obj)
            {
                this._obj = obj;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public string propertyName
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return this._obj._propertyName;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
            public Microsoft.FSharp.Collections.FSharpList<string> error
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return this._obj._error;
                }
            }
        }
        
        /// <summary>
        /// Debugger proxy for EntityValidation. It shows only the error list.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal class EntityValidationDebugTypeProxy
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal ValidationResult.EntityValidation _obj;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EntityValidationDebugTypeProxy(ValidationResult.EntityValidation obj)
            {
                this._obj = obj;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public Microsoft.FSharp.Collections.FSharpList<string> error
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return this._obj._error;
                }
            }
        }
    }
}
