/*
 * Stand-in for the native half of the editor (the engine and the C runtime), which cannot be had.
 * It holds only the native functions that the managed module really calls, doing their work in
 * plain C: the engine's PC_String (ash, asi, asj) and PG_EditorCalculations (aos, aot), the C++
 * runtime's new, delete and __ExceptionPtrCopy, the C runtime's _cexit, and Windows' EncodePointer
 * and DecodePointer (reached through the dllmap of KERNEL32.dll in src/App.config).
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/random.h>

/* The engine's string: its zero-terminated text and its length, as PC_String (16 bytes). */
typedef struct {
	char *text;
	uint64_t length;
} PC_String;

/* PG_EditorCalculations (8 bytes): a pointer to its native working state. */
typedef struct {
	double *state;
} PG_EditorCalculations;

enum { EDITOR_CALCULATIONS_STATE = 16 };

/* PC_String::PC_String(const char *): copies the text. */
PC_String *ash_text(PC_String *s, const char *text)
{
	size_t length = strlen(text);
	s->text = malloc(length + 1);
	memcpy(s->text, text, length + 1);
	s->length = length;
	return s;
}

/* PC_String::PC_String(size_t): an empty string with room for n characters. */
PC_String *ash_room(PC_String *s, uint64_t n)
{
	s->text = malloc(n + 1);
	s->text[0] = '\0';
	s->length = 0;
	return s;
}

/* PC_String::~PC_String */
void asi(PC_String *s)
{
	free(s->text);
	s->text = NULL;
	s->length = 0;
}

/* PC_String::c_str */
const char *asj(PC_String *s)
{
	return s->text;
}

/* PG_EditorCalculations::PG_EditorCalculations: sets up the working state. */
PG_EditorCalculations *aos(PG_EditorCalculations *p)
{
	p->state = calloc(EDITOR_CALCULATIONS_STATE, sizeof(double));
	return p;
}

/* PG_EditorCalculations::~PG_EditorCalculations: releases the working state. */
void aot(PG_EditorCalculations *p)
{
	free(p->state);
	p->state = NULL;
}

void *new(uint64_t size)
{
	return malloc(size);
}

void delete(void *p)
{
	free(p);
}

/* An exception_ptr is two pointers; a copy takes both. */
void __ExceptionPtrCopy(void *dst, const void *src)
{
	memcpy(dst, src, 2 * sizeof(void *));
}

void _cexit(void)
{
	fflush(NULL);
}

/* EncodePointer and DecodePointer: XOR with a secret picked once per process. */
static uintptr_t secret;

__attribute__((constructor)) static void pick_secret(void)
{
	getrandom(&secret, sizeof secret, 0);
	/* Never 0, so an encoded pointer always differs from the plain one. */
	secret |= 1;
}

void *EncodePointer(void *p)
{
	return (void *)((uintptr_t)p ^ secret);
}

void *DecodePointer(void *p)
{
	return (void *)((uintptr_t)p ^ secret);
}
