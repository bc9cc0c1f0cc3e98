// Namespaces that every file of the program sees without its own using line.
global using BackOfficeV1_4.Helper_Classes;
