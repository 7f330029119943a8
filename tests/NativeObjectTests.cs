/*
 * Checks the native object helpers: the deleting destructors aey, agq and agt, the gv and ho
 * slots, the exception_ptr copy and the empty native string. Objects come from Module1.@new and,
 * when a destructor is told not to free them, are released with Module1.delete.
 */
using System;
using Xunit;

public unsafe class NativeObjectTests
{
	[Fact]
	public void DeletingDestructors_TearDownAlwaysAndFreeOnlyWithBitZero()
	{
		dk* vector = (dk*)Module1.@new(8);
		*(void**)vector = Module1.@new(32);
		// With flag 0, aey frees and nulls the inner block but keeps the dk, so the test deletes
		// it; with flag 1 the object itself is freed and only the returned pointer is compared.
		Assert.True(Module1.aey(vector, 0) == vector);
		Assert.True(*(void**)vector == null);
		Module1.delete(vector);
		vector = (dk*)Module1.@new(8);
		*(void**)vector = Module1.@new(32);
		Assert.True(Module1.aey(vector, 1) == vector);

		// aos sets up the working pointer that agq then releases and nulls.
		PG_EditorCalculations* calculations = Module1.aos((PG_EditorCalculations*)Module1.@new(8));
		Assert.True(*(void**)calculations != null);
		Assert.True(Module1.agq(calculations, 0) == calculations);
		Assert.True(*(void**)calculations == null);
		Module1.delete(calculations);
		calculations = Module1.aos((PG_EditorCalculations*)Module1.@new(8));
		Assert.True(Module1.agq(calculations, 1) == calculations);

		PG_InterpolationEditorDialogManager* manager = (PG_InterpolationEditorDialogManager*)Module1.@new(8);
		Module1.akt((gv*)manager, new object());
		// agt frees the manager's gv handle and leaves the slot zero.
		Assert.True(Module1.agt(manager, 0) == manager);
		Assert.Equal(0L, *(long*)manager);
		Module1.delete(manager);
		manager = (PG_InterpolationEditorDialogManager*)Module1.@new(8);
		Module1.akt((gv*)manager, new object());
		Assert.True(Module1.agt(manager, 1) == manager);
	}

	[Fact]
	public void Handles_HoldTheirTargetsUntilFreedOnce()
	{
		gv first;
		gv second;
		object target = new object();
		Module1.akt(&first, target);
		Assert.Same(target, Module1.akv(&first));
		Module1.akt(&second);
		Assert.Null(Module1.akv(&second));
		Module1.alc(&second, &first);
		// alc gives second its own handle to the same target, so freeing first leaves second
		// valid.
		Assert.NotEqual(*(long*)&first, *(long*)&second);
		Module1.aku(&first);
		Assert.Equal(0L, *(long*)&first);
		Assert.Same(target, Module1.akv(&second));
		gv* freed = &second;
		Module1.aku(freed);
		// A second aku on a freed, zeroed slot throws InvalidOperationException.
		Assert.Throws<InvalidOperationException>(() => Module1.aku(freed));

		ho stage;
		// amu reads null until amt stores a message; ams frees the slot and zeroes it.
		Module1.amr(&stage);
		Assert.Null(Module1.amu(&stage));
		Module1.amt(&stage, "stage");
		Assert.Equal("stage", Module1.amu(&stage));
		Module1.ams(&stage);
		Assert.Equal(0L, *(long*)&stage);
	}

	[Fact]
	public void NativeHelpers_CopyAnExceptionPointerAndMakeAnEmptyString()
	{
		long* source = stackalloc long[] { 0x1234, 0x5678 };
		long* copy = stackalloc long[] { 0, 0 };
		// aer copies both pointer-sized halves and returns the destination.
		Assert.True(Module1.aer((std.exception_ptr*)copy, (std.exception_ptr*)source) == copy);
		Assert.Equal(new[] { 0x1234L, 0x5678L }, new[] { copy[0], copy[1] });

		PC_String empty;
		// ajk builds an empty PC_String, whose text reads back as an empty string; asi then frees
		// it.
		Module1.ajk(&empty);
		Assert.Equal("", new string(Module1.asj(&empty)));
		Module1.asi(&empty);
	}
}
