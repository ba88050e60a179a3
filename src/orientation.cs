/*
 * Reading direction, deciding which half of a split page gets suffix "a".
 */
namespace WFSplitIM {
     enum Orientation:byte{manga=1,comics=2};
}
