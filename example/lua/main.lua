-- The launcher's first module: sets some properties of the entity view the start made, and reads
-- them back.
XEntityView.setMoveSpeed(view, 4.5)
XEntityView.setDashName(view, "dash_forward")
XEntityView.setLogicMaster(view, 9007199254740993)
XEntityView.setHairColor(view, 0.5, 0.25, 1)
XEntityView.setMoveSpeed(view, 4.5)
print("MoveSpeed", XEntityView.getMoveSpeed(view))
print("DashName", XEntityView.getDashName(view))
print("LogicMaster", XEntityView.getLogicMaster(view))
print("HairColor", XEntityView.getHairColor(view))
