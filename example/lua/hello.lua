-- A module from a buffer pack.
print("hello from a buffer pack, entity view " .. view)
