// The version 3, 4 and 5 configuration datasets (SkInteropPanelv3, SkInteropPanelv4, NorsaRex) are one
// panel data library, BrasaNo: a dataset's version is its NetworkComputer flashVersion, not its type.
global using SkInteropPanelv3 = BrasaNo;
global using SkInteropPanelv4 = BrasaNo;
global using NorsaRex = BrasaNo;
