// The settings classes are read by their plain names throughout the program.
global using WindowsApplication2.Settings;
