/*
 * Feature is a Systems subclass that adds nothing beyond two empty constructors.
 */
using Entitas;

public class Feature : Systems {
    public Feature(string name) {}

    public Feature() {}
}
