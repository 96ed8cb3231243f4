/* Stand-in for kernel32.dll's GetUserDefaultUILanguage, the one Windows call that LSTControl makes.
   Mono sends kernel32.dll imports to its own process, where this library, loaded with LD_PRELOAD,
   is found. It returns the LANGID in the environment variable UI_LANGID (decimal or 0x hex), else
   0x0409. */
#include <stdlib.h>

short GetUserDefaultUILanguage(void)
{
    const char *langid = getenv("UI_LANGID");

    if (langid == NULL || *langid == '\0')
        return 0x0409;
    return (short)strtol(langid, NULL, 0);
}
