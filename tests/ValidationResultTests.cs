/*
 * Tests the ValidationResult union from C#: building its two cases and reading their fields,
 * structural equality and hashing, sorting, and the debugger text. Small helpers turn string
 * arrays into F# lists so each result fits on one line. The first group covers what callers rely
 * on, and the second pins the ordering, null and wrong-type rules beneath them. Comparisons go
 * through both the plain overloads and the ones taking a comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using FSharp.ViewModule;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Xunit;

public class ValidationResultTests
{
    static FSharpList<string> Messages(params string[] messages) => ListModule.OfArray(messages);

    static ValidationResult Property(string name, params string[] messages) =>
        ValidationResult.NewPropertyValidation(name, Messages(messages));

    static ValidationResult Entity(params string[] messages) =>
        ValidationResult.NewEntityValidation(Messages(messages));

    // The jobs, one test each.

    [Fact]
    public void MakesEitherCaseAndReadsItBack()
    {
        var property = Property("age", "must be positive");
        Assert.True(property.IsPropertyValidation);
        Assert.False(property.IsEntityValidation);
        // Tag numbers the cases in declaration order, PropertyValidation 0 and EntityValidation 1,
        // and ordering compares this tag first.
        Assert.Equal(0, property.Tag);
        var propertyCase = Assert.IsType<ValidationResult.PropertyValidation>(property);
        Assert.Equal("age", propertyCase.propertyName);
        // The F# list is an IEnumerable of strings, so Assert.Equal checks it against the array
        // item by item.
        Assert.Equal(new[] { "must be positive" }, propertyCase.error);

        var entity = Entity("passwords differ", "too short");
        Assert.True(entity.IsEntityValidation);
        Assert.False(entity.IsPropertyValidation);
        Assert.Equal(1, entity.Tag);
        Assert.Equal(new[] { "passwords differ", "too short" }, Assert.IsType<ValidationResult.EntityValidation>(entity).error);
    }

    [Fact]
    public void EqualsIsStructural()
    {
        var comparer = LanguagePrimitives.GenericEqualityComparer;
        var a = Property("age", "must be positive", "must be whole");
        var b = Property("age", "must be positive", "must be whole");
        Assert.True(a.Equals(b));
        Assert.True(a.Equals((object)b));
        Assert.True(a.Equals(b, comparer));
        Assert.True(Entity("x").Equals(Entity("x"), comparer));

        // Each candidate differs from a in exactly one way: the name, the number of messages, or
        // the case with the same messages.
        foreach (var other in new[] { Property("name", "must be positive", "must be whole"), Property("age", "must be positive"), Entity("must be positive", "must be whole") })
        {
            Assert.False(a.Equals(other));
            Assert.False(a.Equals((object)other));
            Assert.False(a.Equals(other, comparer));
        }
    }

    [Fact]
    public void EqualResultsHashAlikeAndDedupe()
    {
        var a = Property("age", "must be positive");
        var b = Property("age", "must be positive");
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.Equal(a.GetHashCode(LanguagePrimitives.GenericEqualityComparer), b.GetHashCode(LanguagePrimitives.GenericEqualityComparer));

        // a and b are distinct objects, yet their hashes and equality match, so the set keeps one
        // property and one entity result.
        var set = new HashSet<ValidationResult> { a, Entity("passwords differ"), b, Entity("passwords differ") };
        Assert.Equal(2, set.Count);
    }

    [Fact]
    public void SortsByCaseThenNameThenMessages()
    {
        // Traced: the tag puts the three property results ahead of both entities, "age" precedes
        // "name", and the two "age" entries fall back to their messages, "x" before "y".
        var results = new List<ValidationResult> { Entity("b"), Property("name", "x"), Entity("a"), Property("age", "y"), Property("age", "x") };
        results.Sort();
        Assert.Equal(new[] { Property("age", "x"), Property("age", "y"), Property("name", "x"), Entity("a"), Entity("b") }, results);
    }

    [Fact]
    public void DebuggerDisplayGivesOneLineFSharpText()
    {
        // The method is non-public, so reflection is the only way to reach it; it formats the
        // value in F# syntax with quoted strings and list brackets.
        var display = typeof(ValidationResult).GetMethod("__DebugDisplay", BindingFlags.Instance | BindingFlags.NonPublic);
        Assert.Equal("PropertyValidation (\"age\", [\"must be positive\"])", display.Invoke(Property("age", "must be positive"), null));
        Assert.Equal("EntityValidation [\"passwords differ\"]", display.Invoke(Entity("passwords differ"), null));
    }

    // The rules those jobs rest on.

    [Fact]
    public void EveryPropertyValidationSortsBeforeEveryEntityValidation()
    {
        // "~~~" sorts after every letter by ordinal order, and the entity has no messages at all,
        // so only the case tag can put the property first.
        var property = Property("~~~", "~~~");
        var entity = Entity();
        Assert.Equal(-1, property.CompareTo(entity));
        Assert.Equal(1, entity.CompareTo(property));
        Assert.Equal(-1, property.CompareTo(entity, Comparer.Default));
        Assert.Equal(1, entity.CompareTo(property, Comparer.Default));
    }

    [Fact]
    public void NamesOrderOrdinallyAndMessagesOnlyBreakATie()
    {
        // Ordinal order compares character codes, and 'Z' (90) is below 'a' (97), so "Zip" sorts
        // before "age".
        Assert.True(Property("Zip", "z").CompareTo(Property("age", "a")) < 0);
        Assert.True(Property("age", "a").CompareTo(Property("Zip", "z")) > 0);
        Assert.True(Property(null, "z").CompareTo(Property("", "a")) < 0);
        // Messages only count once the names tie; there, a list that is a prefix of another sorts
        // first.
        Assert.True(Property("age", "a").CompareTo(Property("age", "a", "b")) < 0);
        Assert.True(Property("age", "a", "b").CompareTo(Property("age", "a")) > 0);
        Assert.True(Entity("a", "b").CompareTo(Entity("a")) > 0);
        Assert.Equal(0, Property("age", "a").CompareTo(Property("age", "a")));
    }

    [Fact]
    public void NullArgumentSortsFirstAndIsNeverEqual()
    {
        var result = Property("age", "a");
        // Any non-null result compares greater than null.
        Assert.Equal(1, result.CompareTo((ValidationResult)null));
        Assert.Equal(1, result.CompareTo((object)null));
        Assert.Equal(1, result.CompareTo(null, Comparer.Default));
        Assert.False(result.Equals((ValidationResult)null));
        Assert.False(result.Equals((object)null));
        Assert.False(result.Equals(null, LanguagePrimitives.GenericEqualityComparer));
    }

    [Fact]
    public void AnotherTypeThrowsInCompareToButIsUnequal()
    {
        var result = Entity("a");
        // CompareTo casts its argument to ValidationResult and fails on a string, while Equals
        // just returns false.
        Assert.Throws<InvalidCastException>(() => result.CompareTo((object)"a"));
        Assert.Throws<InvalidCastException>(() => result.CompareTo("a", Comparer.Default));
        Assert.False(result.Equals((object)"a"));
        Assert.False(result.Equals("a", LanguagePrimitives.GenericEqualityComparer));
    }

    [Fact]
    public void SuppliedComparerDecidesMessagesButNeverTheName()
    {
        var ignoreCase = StringComparer.OrdinalIgnoreCase;
        Assert.Equal(0, Property("age", "A").CompareTo(Property("age", "a"), ignoreCase));
        Assert.Equal(0, Entity("A").CompareTo(Entity("a"), ignoreCase));
        // Names still compare ordinally, so "Age" sorts before "age" ('A' is 65, 'a' is 97) even
        // though the comparer ignores case.
        Assert.True(Property("Age", "a").CompareTo(Property("age", "a"), ignoreCase) < 0);
    }
}
