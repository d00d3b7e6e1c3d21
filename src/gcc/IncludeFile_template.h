/* Register and system-call header of the C function blocks. The IDE writes IncludeFile.h from this
   template (FuncClass.CreateIncludeFile), putting the controller family's definitions at the markers. */
#ifndef __INCLUDEFILE_H__
#define __INCLUDEFILE_H__

typedef unsigned int uint;

/*SystemPointer*/

/*Link25_sendbytedefine*/

/* The firmware call wrappers use the vendor compiler's __at placement, which gcc does not read. */
#ifndef __GNUC__
/*ExSigns*/
#endif

#endif
