/*
 * Exercises Module1's load and unload cycle, its two exit lists, the lock object, the roll-back
 * after a failed load, the reason queries and token resolution. Each test first calls Unload,
 * which sets the counters so that amm acts as the last domain's unload. Load then repeats the
 * static constructor's amo, amq, amp sequence. The tests write Module1's statics directly and read
 * them back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

// The tests share Module1's static state, so none of them runs in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class ModuleTests
{
	/// <summary>
	/// Records the order in which exit functions run; First to Fourth each append their own number.
	/// </summary>
	private static readonly List<int> calls = new List<int>();

	private static void First() { calls.Add(1); }

	private static void Second() { calls.Add(2); }

	private static void Third() { calls.Add(3); }

	private static void Fourth() { calls.Add(4); }

	/// <summary>
	/// Registered as an exit function so that the clean-up during roll-back fails.
	/// </summary>
	private static void Fails() { throw new InvalidOperationException("exit function failed"); }

	// Ends the module's load the way the last domain's unload does, so that a test starts unloaded.
	private static void Unload()
	{
		// With one domain counted, amm takes the last-domain path whatever a previous test left
		// behind; calls is cleared afterwards because the exit functions it runs may append to it.
		Module1.aat = 0;
		Module1.aav = 1;
		Module1.abb = 1;
		Module1.amm(null, EventArgs.Empty);
		calls.Clear();
	}

	// Loads the module the way its static constructor does.
	private static void Load()
	{
		b.LanguageSupport languageSupport;
		Module1.amo(&languageSupport);
		try
		{
			Module1.amq(&languageSupport);
		}
		finally
		{
			Module1.amp(&languageSupport);
		}
	}

	// The module has no registration call for the app-domain list: append to it directly.
	private static void AddToAppDomainList(delegate*<void> function)
	{
		// Writes at the decoded end and stores end plus one, encoded again; there is no capacity
		// check, so the tests add far fewer than the 32 slots Load allocates.
		void** end = (void**)Module1.DecodePointer(Module1.__onexitend_app_domain);
		*end = function;
		Module1.__onexitend_app_domain = Module1.EncodePointer(end + 1);
	}

	private static long Entries(void* begin, void* end)
	{
		// Both pointers are stored encoded, so they are decoded before subtracting; the difference
		// counts 8-byte entries.
		return (void**)Module1.DecodePointer(end) - (void**)Module1.DecodePointer(begin);
	}

	[Fact]
	public void Load_CountsTheDomainAndSetsUpBothExitLists()
	{
		Unload();
		Assert.True(Module1.als());
		Load();
		Assert.Equal(1, Module1.abb);
		Assert.Equal(1, Module1.aav);
		Assert.False(Module1.als());
		Assert.True(Module1.alt());
		Assert.True(Module1.aax && Module1.aba && Module1.abj);
		Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
		Assert.Equal(32uL, Module1.__exit_list_size_app_domain);
		Assert.Equal(0L, Entries(Module1.__onexitbegin_app_domain, Module1.__onexitend_app_domain));
		// The stored begin must differ from its decoded address, so the list start is kept
		// encoded.
		Assert.True(Module1.__onexitbegin_app_domain != Module1.DecodePointer(Module1.__onexitbegin_app_domain));
		// The process-wide list holds the two exit-time destructors that akf and akh register.
		Assert.Equal(32uL, Module1.adj);
		Assert.Equal(2L, Entries(Module1.adk, Module1.adl));
	}

	[Fact]
	public void Unload_RunsEachListLastFirstOnceAndResetsTheProcess()
	{
		Unload();
		Load();
		AddToAppDomainList(&First);
		AddToAppDomainList(&Second);
		Assert.Equal(0, Module1._atexit_m(&Third));
		Assert.Equal(0, Module1._atexit_m(&Fourth));
		// Each list runs last-registered first, and the app-domain list runs before the
		// process-wide one, which gives 2, 1, 4, 3; the second amm adds nothing. The destructors
		// akg and aki also run but append nothing.
		Module1.amm(null, EventArgs.Empty);
		Module1.amm(null, EventArgs.Empty);
		Assert.Equal(new[] { 2, 1, 4, 3 }, calls);
		Assert.Equal(0, Module1.abb);
		Assert.False(Module1.aax || Module1.aba || Module1.abj);
		Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
		Assert.Equal(0uL, Module1.adj);
		Assert.Equal(0uL, Module1.__exit_list_size_app_domain);
		Assert.False(Module1.anb());
	}

	[Fact]
	public void Unload_WhileAnotherDomainHoldsTheModuleKeepsTheProcessList()
	{
		Unload();
		Load();
		// With two domains counted, amm only lowers the count to one: the app-domain list runs,
		// and Third stays in the process-wide list beside the two destructors, 3 entries.
		Module1.abb = 2;
		Module1._atexit_m(&Third);
		AddToAppDomainList(&First);
		Module1.amm(null, EventArgs.Empty);
		Assert.Equal(new[] { 1 }, calls);
		Assert.Equal(1, Module1.abb);
		Assert.True(Module1.aax && Module1.abj);
		Assert.Equal(3L, Entries(Module1.adk, Module1.adl));
		// Unload clears calls after its amm, so the check below only confirms that calls is empty.
		Unload();
		Assert.Equal(new int[0], calls);
	}

	[Fact]
	public void AtExit_GrowsPastThirtyTwoEntriesAndRunsThemAll()
	{
		Unload();
		Load();
		// The two destructors plus 30 added entries reach the capacity of 32, so the next
		// _atexit_m doubles the block to 64; 42 entries remain after the loop.
		for (int i = 0; i < 40; i++)
		{
			Assert.Equal(0, Module1._atexit_m(&First));
		}
		Assert.Equal(64uL, Module1.adj);
		Assert.Equal(42L, Entries(Module1.adk, Module1.adl));
		Module1.amm(null, EventArgs.Empty);
		// The destructors append nothing, so calls counts only the 40 calls to First.
		Assert.Equal(40, calls.Count);
	}

	[Fact]
	public void Lock_LivesWhileReferencesAreHeld()
	{
		Unload();
		Assert.False(Module1.anb());
		// anj is called twice and ank twice: the object survives the first ank and is gone, with
		// adn null, after the second.
		Assert.True(Module1.anj());
		object lockObject = Module1.amz();
		Assert.True(Module1.anj());
		Module1.ank();
		Assert.Same(lockObject, Module1.amz());
		Module1.ank();
		Assert.Null(Module1.amz());
		Assert.True(Module1.adn == null);
	}

	[Fact]
	public void FailedLoad_RollsBackAndReportsEveryFailure()
	{
		Unload();
		Load();
		AddToAppDomainList(&First);
		Exception cause = new Exception("stage failed");
		// With a clean-up that succeeds, amn returns normally after running the app-domain list,
		// lowering the domain count to 0 and clearing aax.
		Module1.amn(null, cause);
		Assert.Equal(0, Module1.abb);
		Assert.Equal(new[] { 1 }, calls);
		Assert.False(Module1.aax);

		Load();
		// When an exit function throws during roll-back, amn throws
		// ModuleLoadExceptionHandlerException, with the load's cause as its inner exception and
		// the exit function's exception as the nested one; Unload then releases what the second
		// Load set up.
		AddToAppDomainList(&Fails);
		b.ModuleLoadExceptionHandlerException both = Assert.Throws<b.ModuleLoadExceptionHandlerException>(() => Module1.amn(null, cause));
		Assert.Same(cause, both.InnerException);
		Assert.IsType<InvalidOperationException>(both.NestedException);
		Assert.Contains("exit function failed", both.ToString());
		Unload();

		b.ModuleLoadException failure = Assert.Throws<b.ModuleLoadException>(() => Module1.alk("The C++ module failed to load.\n", cause));
		Assert.Equal("The C++ module failed to load.\n", failure.Message);
		Assert.Same(cause, failure.InnerException);
	}

	[Fact]
	public void ReasonQueries_TellTheRecordedReason()
	{
		// Each row of expected gives alf, alg, alh and ali for one reason: for 0, alf and alh are
		// true, and for uint.MaxValue only ali is true. The reason is reset afterwards for the
		// other tests.
		uint[] reasons = { 0u, 1u, uint.MaxValue, 7u };
		bool[,] expected = { { true, false, true, false }, { true, true, false, false }, { false, false, false, true }, { true, false, false, true } };
		for (int i = 0; i < reasons.Length; i++)
		{
			Module1.__native_dllmain_reason = reasons[i];
			Assert.Equal(new[] { expected[i, 0], expected[i, 1], expected[i, 2], expected[i, 3] }, new[] { Module1.alf(), Module1.alg(), Module1.alh(), Module1.ali() });
		}
		Module1.__native_dllmain_reason = uint.MaxValue;
	}

	[Fact]
	public void anm_ResolvesAMethodTokenToAnEntryThatCallsIt()
	{
		// anm receives alv's metadata token cast to a function pointer and returns an entry that
		// runs alv; alv's run shows as aav changing from 5 to 0, and aav is set back to 1, the
		// value Load leaves.
		int token = typeof(Module1).GetMethod("alv", BindingFlags.NonPublic | BindingFlags.Static).MetadataToken;
		delegate*<void*> entry = Module1.anm((delegate*<void*>)token);
		Module1.aav = 5;
		((delegate*<void>)entry)();
		Assert.Equal(0, Module1.aav);
		Module1.aav = 1;
	}
}
