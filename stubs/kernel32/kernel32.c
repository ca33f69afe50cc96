/* Stand-in for the Windows kernel32 function GetConsoleWindow: answers "no console window" (NULL),
   the true answer on this machine. Build: gcc -shared -fPIC -o libkernel32.so kernel32.c */
void *GetConsoleWindow(void)
{
    return 0;
}
