/* Stand-in for shell32's ShellExecute (Mono loads it as libshell32.so): there is no Windows shell
   here, so it prints what it was asked to open on standard output and answers success (above 32). */
#include <stdio.h>

long ShellExecute(long hwnd, const char *operation, const char *file, const char *parameters,
                  const char *directory, int showCmd)
{
    printf("ShellExecute: %s %s %s\n", operation ? operation : "open", file ? file : "",
           parameters ? parameters : "");
    fflush(stdout);
    return 42;
}
