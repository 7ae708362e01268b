// Hands control straight to the program's main routine, with no arguments.
_SmallBasicProgram._Main();
